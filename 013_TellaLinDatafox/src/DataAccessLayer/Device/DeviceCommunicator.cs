/*
 * Drives a Datafox device through the native DFComDLL calls on a numbered channel. It opens and
 * closes IP or serial connections, runs an active-mode listener and walks its connected channels,
 * uploads list tables and variables, reads hardware info and stored records, and reads or sets the
 * device clock. Most device operations first call GetConnectionStatus and throw
 * NoConnectionException unless it reports Opend, so a connection has to be opened through
 * OpenIpConnection or OpenSerialConnection beforehand. The Upload* methods turn domain objects
 * into tab-separated lines and hand them to UploadTableData, which packs them into fixed-width
 * rows using the layout returned by GetTables. Most native failures become exceptions, usually
 * with the text from DFCGetErrorText.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Text;
using PrilaVia.Utils;
using PrilaVia.Utils.Logging;
using Datafox;
using log4net;
using TellaLin.Datafox.Enums;

namespace TellaLin.Datafox.DataAccessLayer.Device
{
    public class DeviceCommunicator : IDeviceCommunicator
    {
        /// <summary>
        /// Device address passed to the native calls. GetConnectionStatus, OpenConnection and
        /// RestartDevice use 1 instead when the connection type is not IP; every other call always
        /// passes this value.
        /// </summary>
        private const int DEVICE_ID = 254;
        /// <summary>
        /// Together with DUMMY_TEXT and DUMMY_USERID, fills the single placeholder row the Upload*
        /// methods add when given an empty list, so an upload always sends at least one line.
        /// </summary>
        private const string DUMMY_TRANSPONDERID = "0000000000000";
        private const string DUMMY_TEXT = "Dummy";
        private readonly ITechLogService logService;
        /// <summary>
        /// Used only by ReadRecords to compute the "checksum" entry of each record.
        /// </summary>
        private readonly IPzeQueryParser queryParser;
        private readonly Guid DUMMY_USERID = Guid.Empty;

        public DeviceCommunicator(ITechLogService logService, IPzeQueryParser queryParser)
        {
            this.logService = logService;
            this.queryParser = queryParser;
        }

        /// <summary>
        /// Maps the DFCCheckDevice pair (return code, result) to a status: (1, 0) is Opend and (0,
        /// 3) is Closed. Any other pair, for example (0, 5), is treated as Error.
        /// </summary>
        internal ConnectionStatus GetConnectionStatus(int channelId, ConnectionType connectionType = ConnectionType.IP)
        {
            var deviceAddress = connectionType == ConnectionType.IP ? DEVICE_ID : 1;

            var returnCode = DFComDLL.DFCCheckDevice(channelId, deviceAddress, out var result, 1);

            if (returnCode == 1 && result == 0)
                return ConnectionStatus.Opend;

            if (returnCode == 0 && result == 3)
                return ConnectionStatus.Closed;

            return ConnectionStatus.Error;
        }

        /// <summary>
        /// An Error status means the channel is in an unknown state, so it is closed before
        /// reopening. A Closed status goes straight to DFCComOpenIV. On failure a
        /// CommunicationException carrying all the connection parameters is thrown.
        /// </summary>
        internal void OpenConnection(int channelId, ConnectionType connectionType, string commString, int commValue, int timeout)
        {
            // Zunaechst wird der Verbindungsstatus gelesen ...
            var communicationStatus = GetConnectionStatus(channelId, connectionType);

            // ... und nur im Falle des noch nicht offenen Kanals gibt es etwas zu tun.
            if (communicationStatus == ConnectionStatus.Opend) //Verbindungsaufbau noetig?
                return;

            if (communicationStatus == ConnectionStatus.Error) //Verbindung muß ggf. erst getrennt werden
                DFComDLL.DFCComClose(channelId);

            //Verbindungsaufbau
            if (DFComDLL.DFCComOpenIV(channelId, 0, (int)connectionType, commString, commValue, timeout) == 0)
            {
                // Anzeige der Fehlermeldung bei nichterfolgtem Verbindungsaufbau
                var deviceAddress = connectionType == ConnectionType.IP ? DEVICE_ID : 1;
                // DFCComOpenIV returns no error code, so DFCCheckDevice is called again only to
                // obtain a code that DFCGetErrorText can turn into text.
                DFComDLL.DFCCheckDevice(channelId, deviceAddress, out var errorCode, 1);
                var errorMsg = new System.Text.StringBuilder(255);
                DFComDLL.DFCGetErrorText(channelId, errorCode, 0, errorMsg, errorMsg.Capacity);
                throw new CommunicationException($"OpenConnection, Connection could not be established: {errorMsg}",
                    channelId, (int)connectionType, commString, commValue, timeout);
            }
        }

        public void StartActiveModeListener(int port, int timeOut, int alivePing, int maxConnections)
        {
            if (DFComDLL.DFCSetRecordAvailable(0) == 0)
                throw new CommonDeviceException("DFCSetRecordAvailable");
            if (DFComDLL.DFCStartActiveConnection("0.0.0.0", port, 0, timeOut, alivePing, maxConnections, 0, 0, out var errorCode) == 0)
                throw new ActiveModeException("StartActiveModeListener", port, timeOut, alivePing, maxConnections, errorCode);
        }

        public void StopActiveModeListener()
        {
            // The returned error code is not passed into the thrown exception.
            if (DFComDLL.DFCStopActiveConnection(out var errorCode) == 0)
                throw new Exception("StopActiveModeListener");
        }

        /// <summary>
        /// Lazy: the native channel walk runs only while the caller enumerates. It starts at
        /// DFCGetFirstActiveChannelID and advances with DFCGetNextActiveChannelID until -1. Each
        /// yielded tuple is (channelId, serial number).
        /// </summary>
        public IEnumerable<Tuple<int, string>> ConnectedDeviceIterator
        {
            get
            {
                var activeChannel = DFComDLL.DFCGetFirstActiveChannelID();
                if (activeChannel == -1)
                    yield break;
                do
                {
                    logService.LogMethodInvocation(GetType(), nameof(ConnectedDeviceIterator), activeChannel);
                    string deviceSerial;
                    // C# forbids yield return inside a try block that has a catch, so the serial
                    // is read here and yielded after the block.
                    try
                    {
                        deviceSerial = GetSerialNumber(activeChannel);
                    }
                    catch (Exception ex)
                    {
                        // A channel whose serial cannot be read is closed and logged, and the null
                        // serial makes the check below skip it instead of ending the enumeration.
                        deviceSerial = null;
                        CloseConnection(activeChannel);
                        logService.LogError(GetType(), nameof(ConnectedDeviceIterator), activeChannel);
                        logService.LogException(GetType(), ex);
                    }
                    if (!string.IsNullOrEmpty(deviceSerial))
                        yield return new Tuple<int, string>(activeChannel, deviceSerial);
                    activeChannel = DFComDLL.DFCGetNextActiveChannelID(activeChannel);
                } while (activeChannel != -1);
            }
        }

        public void OpenIpConnection(int channelId, string ipAddress, int port, int timeout)
        {
            logService.LogMethodInvocation(GetType(), nameof(OpenIpConnection), channelId, ipAddress, port, timeout);
            // The address is checked before the ping because Ping.Send needs a host.
            if (string.IsNullOrEmpty(ipAddress))
                throw new ArgumentException("ipAddress should not be null or empty", nameof(ipAddress));

            var ping = new System.Net.NetworkInformation.Ping();
            // Ping with a 4000 ms timeout, so an unreachable address fails fast with the ping
            // status before the native open and its own timeout are attempted.
            var pingReply = ping.Send(ipAddress, 4000);
            if (pingReply != null && pingReply.Status != System.Net.NetworkInformation.IPStatus.Success)
                throw new CommunicationException($"Ping failed with {pingReply.Status}", channelId, (int)ConnectionType.IP, ipAddress, port, timeout);

            OpenConnection(channelId, ConnectionType.IP, ipAddress, port, timeout);
        }

        public void OpenSerialConnection(int channelId, int comPort, int baudRate, int timeout)
        {
            logService.LogMethodInvocation(GetType(), nameof(OpenSerialConnection), channelId, comPort, baudRate, timeout);
            // The serial port number becomes the connection string (3 gives "COM3"), and the baud
            // rate is passed as the numeric connection value.
            OpenConnection(channelId, ConnectionType.RS232, $"COM{comPort}", baudRate, timeout);
        }

        public void CloseConnection(int channelId)
        {
            logService.LogMethodInvocation(GetType(), nameof(CloseConnection));
            // No status check: the channel is closed whatever state it is in.
            DFComDLL.DFCComClose(channelId);
        }

        public void UploadInfoTexts(int channelId, List<Infotext> infoTexts)
        {
            // A null list is replaced here. The placeholder row below is added to the list object
            // itself, so a caller's empty list gains that entry.
            infoTexts = infoTexts ?? new List<Infotext>();

            if(GetConnectionStatus(channelId, ConnectionType.IP) != ConnectionStatus.Opend)
                throw new NoConnectionException();

            if (!infoTexts.Any())
                infoTexts.Add(new Infotext('C', DUMMY_TRANSPONDERID, DUMMY_USERID, DUMMY_TEXT));

            // separate fields with tabs (FORMAT=USERDEF), see "Service.chm:Datafox Service - SDK > Tabellen-Import > FORMAT = 'USERDEF'"
            var data = infoTexts.Select(infotext => $"{infotext.InfoTextType}\t{infotext.TransponderId}\t{infotext.UserId}\t{infotext.Text}").ToList();
            UploadTableData(channelId, "Infotexte", data);
        }

        public void UploadBalances(int channelId, List<Balance> balances)
        {
            balances = balances ?? new List<Balance>();

            if (GetConnectionStatus(channelId, ConnectionType.IP) != ConnectionStatus.Opend)
                throw new NoConnectionException();

            if (!balances.Any())
                balances.Add(new Balance(DUMMY_TRANSPONDERID, DUMMY_TEXT, 0d));

            // string.Format without a provider uses the current culture. With format "{0:0.00}"
            // and value 1.5, the field is "1.50", or "1,50" under a German culture.
            var data = balances.Select(balance => $"{balance.TransponderId}\t{string.Format(balance.BalanceTextFormat, balance.Value)}").ToList();
            UploadTableData(channelId, "Salden", data);
        }

        public void UploadPersonnelData(int channelId, List<PersonnelData> personnelData)
        {
            personnelData = personnelData ?? new List<PersonnelData>();

            if (GetConnectionStatus(channelId, ConnectionType.IP) != ConnectionStatus.Opend)
                throw new NoConnectionException();

            if (!personnelData.Any())
                personnelData.Add(new PersonnelData(DUMMY_TRANSPONDERID, DUMMY_TEXT, DUMMY_USERID));

            // Rows are sorted by TransponderId using the default string comparer before being
            // joined into tab-separated lines.
            var processedPersonnelDatas = personnelData.OrderBy(pData => pData.TransponderId)
                .Select(pData => $"{pData.TransponderId}\t{pData.UserName}\t{pData.UserId}")
                .ToList();
            UploadTableData(channelId, "PersonalstammPZE", processedPersonnelDatas);
        }

        public bool UploadShortBusinessTripData(int channelId, Guid shortBusinessTripProjectId, string shortBusinessTripName, List<ShortBusinessTripData> shortBusinessTripData)
        {
            // The status is checked before the null list is replaced, and GetTables throws
            // DeviceNotConfiguredException when the device has no tables at all. False is
            // therefore returned only when tables exist but none is named "Dienstgang".
            if (GetConnectionStatus(channelId, ConnectionType.IP) != ConnectionStatus.Opend)
                throw new NoConnectionException();

            shortBusinessTripData = shortBusinessTripData ?? new List<ShortBusinessTripData>();

            if (GetTables(channelId).All(t => t.Name != "Dienstgang"))
                return false; // short business trip table is not configured on this device

            if (!shortBusinessTripData.Any())
                shortBusinessTripData.Add(new ShortBusinessTripData(Guid.Empty, "NN"));

            var processedShortBusinessTripData = shortBusinessTripData.Select(tripData => $"{tripData.TaskId}\t{tripData.Description}").ToList();
            // GetTables is read again inside UploadTableData. The two global variables are set
            // only after the table upload has succeeded.
            UploadTableData(channelId, "Dienstgang", processedShortBusinessTripData);

            SetGlobalVariable(channelId, "DienstgangName", shortBusinessTripName);
            SetGlobalVariable(channelId, "DienstgangId", GuidHelper.ConvertGuidToRawString(shortBusinessTripProjectId));
            return true;
        }

        /// <summary>
        /// Same sequence as SetGlobalVariable; only the flags value passed to DFCSetGlobVar and the
        /// exception message differ.
        /// </summary>
        public void SetSystemVariable(int channelId, string variable, string value)
        {
            // 0: is writeable + persistent
            // 1: is write-protected + memory-resident
            var flags = 2;

            var connectionStatus = GetConnectionStatus(channelId, ConnectionType.IP);
            if (connectionStatus != ConnectionStatus.Opend)
                throw new NoConnectionException();

            if (DFComDLL.DFCSetGlobVar(channelId, DEVICE_ID, variable, flags, value, out int resultCode) == 0)
            {
                var errorMessage = new StringBuilder(255);
                DFComDLL.DFCGetErrorText(channelId, resultCode, 0, errorMessage, errorMessage.Capacity);
                throw new CommonDeviceException($"SetSystemVariable: {variable}={value}");
            }
        }

        public void SetGlobalVariable(int channelId, string variable, string value)
        {
            // 0: is writeable + persistent
            // 1: is write-protected + memory-resident
            var flags = 1;

            var connectionStatus = GetConnectionStatus(channelId, ConnectionType.IP);
            if (connectionStatus != ConnectionStatus.Opend)
                throw new NoConnectionException();

            if (DFComDLL.DFCSetGlobVar(channelId, DEVICE_ID, variable, flags, value, out int resultCode) == 0)
            {
                var errorMessage = new StringBuilder(255);
                DFComDLL.DFCGetErrorText(channelId, resultCode, 0, errorMessage, errorMessage.Capacity);
                throw new CommonDeviceException($"SetGlobalVariable: {variable}={value}");
            }
        }
        /// <summary>
        /// Unlike the other readers, a native failure is logged and reported as an empty string
        /// instead of an exception, so callers must treat "" as unknown.
        /// </summary>
        public string GetFirmwareVersion(int channelId)
        {
            var connectionStatus = GetConnectionStatus(channelId, ConnectionType.IP);
            if (connectionStatus != ConnectionStatus.Opend)
                throw new NoConnectionException();

            var errorMessage = new StringBuilder(255);
            var firmwareVersion = new StringBuilder(255);
            if (DFComDLL.DFCGetVersionFirmware(channelId, DEVICE_ID, firmwareVersion, out int resultCode) == 0)
            {
                DFComDLL.DFCGetErrorText(channelId, resultCode, 0, errorMessage, errorMessage.Capacity);
                logService.LogError(GetType(), $"Could not read firmware version.\n\nResult:\n{errorMessage}");
                return string.Empty;
            }
            return firmwareVersion.ToString();
        }

        /// <summary>
        /// Throws on any failure; ConnectedDeviceIterator depends on that to close and skip
        /// unreadable channels. The native int is formatted with the invariant culture, so 12345
        /// becomes "12345".
        /// </summary>
        public string GetSerialNumber(int channelId)
        {
            var connectionStatus = GetConnectionStatus(channelId, ConnectionType.IP);
            if (connectionStatus != ConnectionStatus.Opend)
                throw new NoConnectionException();

            var errorMessage = new StringBuilder(255);
            if (DFComDLL.DFCGetSeriennummer(channelId, DEVICE_ID, out int resultCode, out int serialNr) == 0)
            {
                DFComDLL.DFCGetErrorText(channelId, resultCode, 0, errorMessage, errorMessage.Capacity);
                throw new CommonDeviceException($"Could not read serial number.\n\nResult:\n{errorMessage}");
            }
            return serialNr.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The hardware info text is a set of newline-separated key=value lines. Keys are
        /// lower-cased and values are kept as sent.
        /// </summary>
        public void GetHardwareInfo(int channelId, out string serialNr, out DeviceType deviceType)
        {
            var connectionStatus = GetConnectionStatus(channelId, ConnectionType.IP);
            if (connectionStatus != ConnectionStatus.Opend)
                throw new NoConnectionException();

            var hardwareInfo = new StringBuilder(255);
            var buflen = 255;
            if (DFComDLL.DFCReadHardwareInfo(channelId, DEVICE_ID, hardwareInfo, ref buflen, 0, out int resultCode) == 0)
            {
                var errorCodeMessage = new StringBuilder(255);
                DFComDLL.DFCGetErrorText(channelId, resultCode, 0, errorCodeMessage, errorCodeMessage.Capacity);
                throw new CommonDeviceException($"Could not read the hardware info.\n\nResult:\n{errorCodeMessage}");
            }

            // A line without '=' makes Substring(0, -1) throw ArgumentOutOfRangeException, and a
            // repeated key makes ToDictionary throw ArgumentException.
            var arguments = hardwareInfo.ToString().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries)
                .ToDictionary(v => v.ToLower().Substring(0, v.IndexOf('=')), v => v.Substring(v.IndexOf('=') + 1));

            int serialNrValue = 0;
            deviceType = DeviceType.Undefined;

            // TryGetValue leaves serialNr null when there is no "serial" key, and a non-numeric
            // value makes int.Parse throw FormatException.
            if (arguments.TryGetValue("serial", out serialNr))
                serialNrValue = int.Parse(serialNr);
            if (arguments.TryGetValue("type", out string type))
            {
                deviceType = (DeviceType)int.Parse(type);
                // Only applied when a type was sent. If the type parses to Undefined and the
                // serial is 18500 or missing (serialNrValue stays 0), the result becomes
                // PZEMasterBasic; serial 19500 keeps Undefined.
                if (deviceType == DeviceType.Undefined && serialNrValue < 19000)
                    deviceType = DeviceType.PZEMasterBasic;
            }
        }

        /// <summary>
        /// Loads the list-type table declarations, which describe the tables that can be uploaded.
        /// A load failure throws CommonDeviceException, and a null or empty result throws
        /// DeviceNotConfiguredException.
        /// </summary>
        internal virtual DFTable[] GetTables(int channelId)
        {
            var tableDeclarations = new TableDeclarations(TableDeclarations.TableType.List, null);
            if (!tableDeclarations.LoadFromDevice(channelId, DEVICE_ID, ""))
                throw new CommonDeviceException("Could not read table declarations.");

            var tables = tableDeclarations.Tables ?? new DFTable[0];
            if (tables.Length == 0)
                throw new DeviceNotConfiguredException();
            return tables;
        }

        internal virtual void UploadTableData(int channelId, string tableName, List<string> lines) //lines: separated by tabs, FORMAT = USERDEF
        {
            if (string.IsNullOrWhiteSpace(tableName))
                throw new ArgumentException(nameof(tableName));

            var connectionStatus = GetConnectionStatus(channelId, ConnectionType.IP);
            if (connectionStatus != ConnectionStatus.Opend)
                throw new NoConnectionException();

            var tables = GetTables(channelId);

            // find table
            DFTable table = null;
            // The table's position in the declaration array is the table number DFCMakeListe
            // expects, so it is kept alongside the match.
            var tableNr = 0;
            for (var i = 0; i < tables.Length; i++)
            {
                if (tables[i].Name != tableName)
                    continue;
                table = tables[i];
                tableNr = i;
                break;
            }
            if (table == null)
                throw new TableNotFoundException(tableName);

            // create bytes of table data
            DFComDLL.DFCClrListenBuffer(channelId);
            var encoding = Encoding.GetEncoding("Latin1");
            // Each line takes exactly table.Length bytes, and bytes not written by a field stay
            // zero.
            var data = new byte[table.Length * lines.Count()];
            var pos = 0;
            foreach (var l in lines)
            {
                // separate fields with tabs (FORMAT=USERDEF), see "Service.chm:Datafox Service - SDK > Tabellen-Import > FORMAT = 'USERDEF'"
                var fields = l.Split('\t');

                var index = 0;
                // Fields are placed at the running sum of the declared field lengths. With lengths
                // 13 and 30, "123\tAnna" writes "123" at offset 0 and "Anna" at 13, and the next
                // line starts at pos + table.Length. A line with more fields than the table
                // declares throws IndexOutOfRangeException when table.Fields[i] is read.
                for (var i = 0; i < fields.Length; ++i)
                {
                    // When uploading the "Infotexte" table, PZEControl 1.12 can handle many transponders with a long text.
                    // When uploading the "Salden" table, PZEControl 1.12 cannot handle even one transponder and formatted string. However, PZEControl 1.12 can handle
                    // many transponders with unformatted string (Value with Format = 0). We could decide to copy only FirstFieldLength bytes. However, PZEControl 1.12
                    // cannot handle this operation, that is, According to the documentation, it looks ok, but when PZEControl 1.12 synchronizes with the device, it
                    // corrupts the device.
                    encoding.GetBytes(fields[i])
                        .CopyTo(data, pos + index);

                    // Bytes are copied in full without truncation, so a value longer than its
                    // field runs into the next field's slot.
                    index += table.Fields[i].Length;
                }
                pos += table.Length;
            }

            // upload bytes to device
            try
            {
                // One log4net logger per table name, so each table's raw payload can be enabled
                // separately in the logging configuration.
                var logger = LogManager.GetLogger($"DeviceCommunicator.{tableName}");
                // ReSharper disable once UseNullPropagation
                if (logger != null && logger.IsInfoEnabled)
                    logger.Info(encoding.GetString(data));
                // Two steps: DFCMakeListe builds the list from the table number, row count and
                // byte length, and DFCLoadListen then transfers it to the device.
                if (DFComDLL.DFCMakeListe(channelId, tableNr, lines.Count(), data.Length, data, 0) == 0)
                    throw new ListUploadFailedException(tableName);
                logService.LogInformation(GetType(), $"Transfer of list data from file '{tableName}' succeeded.");

                if (DFComDLL.DFCLoadListen(channelId, DEVICE_ID, out int resultCode) == 0)
                {
                    var errorMessage = new StringBuilder(255);
                    DFComDLL.DFCGetErrorText(channelId, resultCode, 0, errorMessage, errorMessage.Capacity);
                    throw new ListImportFailedException(tableName, errorMessage.ToString());
                }
            }
            catch (ListImportFailedException ex)
            {
                // Only ListImportFailedException is logged here before rethrowing; other exceptions pass
                // through without this log entry.
                logService.LogException(GetType(), ex);
                throw;
            }
        }

        /// <summary>
        /// Unlike the other operations, this uses the given connection type both for the status
        /// check and for choosing the device address, so it also works on a serial channel.
        /// </summary>
        public void RestartDevice(int channelId, ConnectionType connectionType)
        {
            var connectionStatus = GetConnectionStatus(channelId, connectionType);
            if (connectionStatus != ConnectionStatus.Opend)
                throw new NoConnectionException();

            var deviceAddress = connectionType == ConnectionType.IP ? DEVICE_ID : 1;

            if (DFComDLL.DFCReset(channelId, deviceAddress, 1, out int resultCode) == 0)
            {
                var errorMessage = new StringBuilder(255);
                DFComDLL.DFCGetErrorText(channelId, resultCode, 0, errorMessage, errorMessage.Capacity);
                throw new CommonDeviceException($"Could not restart the device.\n\nResult:\n{errorMessage}");
            }
        }

        /// <summary>
        /// Reads record-type declarations, not list ones. Each iteration reads one record into a
        /// 256-byte buffer and converts it to a name/value collection. It then acknowledges the
        /// record with DFCQuitRecord before reading the next one.
        /// </summary>
        public List<NameValueCollection> ReadRecords(int channelId)
        {
            var connectionStatus = GetConnectionStatus(channelId, ConnectionType.IP);
            if (connectionStatus != ConnectionStatus.Opend)
                throw new NoConnectionException();

            var records = new List<NameValueCollection>();

            var buffer = new byte[256];

            var tables = new TableDeclarations(TableDeclarations.TableType.Record, null);
            if (!tables.LoadFromDevice(channelId, DEVICE_ID, ""))
                throw new CommonDeviceException("Could not read table declarations.");

            if (tables.Tables == null)
                throw new DeviceNotConfiguredException();

            int errorCode;
            int okCode;

            do
            {
                var deviceStatus = DFComDLL.DFCReadRecord(channelId, DEVICE_ID, buffer, out okCode, out errorCode);
                // A negative status is a read error and a zero status means no more records, which
                // is the only normal way out of the loop.
                if (deviceStatus < 0) //error in reading record
                {
                    var errorMessage = new StringBuilder(255);
                    DFComDLL.DFCGetErrorText(channelId, errorCode, 0, errorMessage, errorMessage.Capacity);
                    throw new CommonDeviceException($"Could not read record.\n\nResult:\n{errorMessage}");
                }

                if (deviceStatus == 0)
                {
                    return records;
                }

                // The first buffer byte selects the record's table declaration, and a byte beyond
                // the array throws IndexOutOfRangeException.
                var record = tables.Tables[buffer[0]];
                var datafoxRecord = new DFRecord(buffer, tables);

                // Values are trimmed and paired with field names by position. The inner join drops
                // values that have no matching field, and a duplicate field name makes
                // ToDictionary throw.
                var result = datafoxRecord.TabbedString().Split('\t').Select((v, i) => new { value = v.Trim(), index = i })
                    .Join(record.Fields.Select((f, i) => new { field = f, index = i }), v => v.index, f => f.index, (v, f) => new { f.field.Name, v.value })
                    .ToDictionary(f => f.Name, f => f.value);

                var nameValues = new NameValueCollection();

                foreach (var item in result)
                {
                    nameValues.Add(item.Key, item.Value);
                }

                nameValues.Add("table", record.Name);
                // GetCheckSum receives all field values plus the "table" entry, but not the
                // checksum itself.
                nameValues.Add("checksum", queryParser.GetCheckSum(nameValues).ToString(CultureInfo.InvariantCulture));

                records.Add(nameValues);
            }
            while (DFComDLL.DFCQuitRecord(channelId, DEVICE_ID, out errorCode) >= 0);


            // Reached only when DFCQuitRecord fails. The records collected so far are not
            // returned, because this throws.
            var quitErrorMessage = new StringBuilder(255);
            DFComDLL.DFCGetErrorText(channelId, errorCode, 0, quitErrorMessage, quitErrorMessage.Capacity);
            throw new CommonDeviceException($"Could not quit record.\n\nResult:\n{quitErrorMessage}");
        }

        public void SetSystemTime(int channelId)
        {
            var connectionStatus = GetConnectionStatus(channelId, ConnectionType.IP);
            if (connectionStatus != ConnectionStatus.Opend)
                throw new NoConnectionException();

            // Each component is sent as its plain binary value, so minute 45 becomes byte 45.
            var now = TimeHelper.Now();

            // Empfangsdaten: erstes Datenbyte = Jahrhundert, zweites Datenbyte = Jahr innerhalb Jahrhundert,
            // drittes Datenbyte = Monat, viertes Datenbyte = Tag, fuenftes Datenbyte = Stunde, sechstes Datenbyte = Minute, siebtes Datenbyte = Sekunde
            byte[] time =
            {
                (byte) (now.Year / 100),
                (byte) (now.Year - 2000),
                (byte) (now.Month),
                (byte) (now.Day),
                (byte) (now.Hour),
                (byte) (now.Minute),
                (byte) (now.Second)
            };

            DFComDLL.DFCComSetTime(channelId, DEVICE_ID, time);
        }

        public DateTime GetSystemTime(int channelId)
        {
            var connectionStatus = GetConnectionStatus(channelId, ConnectionType.IP);
            if (connectionStatus != ConnectionStatus.Opend)
                throw new NoConnectionException();

            // Seven bytes in the same layout SetSystemTime sends: century, year within century,
            // month, day, hour, minute, second.
            var buffer = new byte[7]; //sendebuffer 7 bytes

            // The year is rebuilt as buffer[0] * 100 + buffer[1]. A byte out of range, such as
            // month 0, makes the DateTime constructor throw ArgumentOutOfRangeException.
            DFComDLL.DFCComGetTime(channelId, DEVICE_ID, buffer);

            // Hier schon mal die gesetzte Zeit/Datum ermitteln
            return new DateTime(buffer[0] * 100 + buffer[1], buffer[2], buffer[3], buffer[4], buffer[5], buffer[6]);
        }
    }
}
