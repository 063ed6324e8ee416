// Stands in for the terminal vendor's communication DLL (DFComDLL with its C# wrapper, not to be had):
// the functions 013's DeviceCommunicator calls, on the simulated terminal of Terminal.cs. Only IP
// connections open (this machine has no serial terminal). A return of 0 means failure unless noted; the
// error code goes to the out parameter, and DFCGetErrorText gives its text. The simulated terminal is
// polled and never dials in, so the active-mode listener starts and stops but no channel becomes active.
using System;
using System.Linq;
using System.Text;

namespace Datafox
{
    public static class DFComDLL
    {
        private const int ConnectionTypeIp = 3;

        private static bool listening;

        /// <summary>
        /// Returns 1 with error 0 when the channel is open, 0 with error 3 when it is not.
        /// </summary>
        public static int DFCCheckDevice(int channelId, int deviceAddress, out int errorCode, int flags)
        {
            lock (Terminal.Sync)
            {
                return Check(channelId, out errorCode) ? 1 : 0;
            }
        }

        public static int DFCComOpenIV(int channelId, int reserved, int connectionType, string address, int portOrBaudRate, int timeout)
        {
            lock (Terminal.Sync)
            {
                return connectionType == ConnectionTypeIp && Terminal.Open(channelId, address) ? 1 : 0;
            }
        }

        public static int DFCComClose(int channelId)
        {
            lock (Terminal.Sync)
            {
                Terminal.Close(channelId);
                return 1;
            }
        }

        public static int DFCGetErrorText(int channelId, int errorCode, int reserved, StringBuilder text, int length)
        {
            string message = Terminal.Text(errorCode);
            text.Clear().Append(message.Length > length ? message.Substring(0, length) : message);
            return 1;
        }

        public static int DFCSetRecordAvailable(int mode)
        {
            return 1;
        }

        public static int DFCStartActiveConnection(string address, int port, int reserved, int timeout, int alivePing, int maxConnections, int reserved2, int reserved3, out int errorCode)
        {
            listening = true;
            errorCode = Terminal.NoError;
            return 1;
        }

        public static int DFCStopActiveConnection(out int errorCode)
        {
            errorCode = listening ? Terminal.NoError : Terminal.ChannelClosed;
            bool wasListening = listening;
            listening = false;
            return wasListening ? 1 : 0;
        }

        /// <summary>
        /// -1: no terminal is connected in active mode.
        /// </summary>
        public static int DFCGetFirstActiveChannelID()
        {
            return -1;
        }

        public static int DFCGetNextActiveChannelID(int channelId)
        {
            return -1;
        }

        /// <summary>
        /// flags 1 sets a global variable, 2 a system variable.
        /// </summary>
        public static int DFCSetGlobVar(int channelId, int deviceAddress, string name, int flags, string value, out int errorCode)
        {
            lock (Terminal.Sync)
            {
                if (!Check(channelId, out errorCode))
                {
                    return 0;
                }

                Terminal.SetVariable(flags == 2, name, value);
                return 1;
            }
        }

        public static int DFCGetVersionFirmware(int channelId, int deviceAddress, StringBuilder version, out int errorCode)
        {
            lock (Terminal.Sync)
            {
                if (!Check(channelId, out errorCode))
                {
                    return 0;
                }

                string firmware;
                version.Clear().Append(Terminal.Hardware().TryGetValue("firmware", out firmware) ? firmware : string.Empty);
                return 1;
            }
        }

        public static int DFCGetSeriennummer(int channelId, int deviceAddress, out int errorCode, out int serialNumber)
        {
            lock (Terminal.Sync)
            {
                serialNumber = 0;
                if (!Check(channelId, out errorCode))
                {
                    return 0;
                }

                string serial;
                return Terminal.Hardware().TryGetValue("serial", out serial) && int.TryParse(serial, out serialNumber) ? 1 : 0;
            }
        }

        /// <summary>
        /// The hardware info as "key=value" lines; length is set to the characters written.
        /// </summary>
        public static int DFCReadHardwareInfo(int channelId, int deviceAddress, StringBuilder buffer, ref int length, int reserved, out int errorCode)
        {
            lock (Terminal.Sync)
            {
                if (!Check(channelId, out errorCode))
                {
                    return 0;
                }

                string info = Terminal.HardwareInfo();
                info = info.Length > length ? info.Substring(0, length) : info;
                buffer.Clear().Append(info);
                length = info.Length;
                return 1;
            }
        }

        public static int DFCClrListenBuffer(int channelId)
        {
            lock (Terminal.Sync)
            {
                if (!Terminal.IsOpen(channelId))
                {
                    return 0;
                }

                Terminal.ListBuffer(channelId).Clear();
                return 1;
            }
        }

        /// <summary>
        /// Puts a list for the table of that number (its place among the declared lists) into the
        /// channel's buffer: lines rows of the table's fixed width, fields padded with zero bytes.
        /// </summary>
        public static int DFCMakeListe(int channelId, int tableNumber, int lines, int bytes, byte[] data, int reserved)
        {
            lock (Terminal.Sync)
            {
                var tables = Terminal.Declarations("List");
                if (!Terminal.IsOpen(channelId) || tableNumber < 0 || tableNumber >= tables.Length
                    || data == null || bytes > data.Length || lines * tables[tableNumber].Length != bytes)
                {
                    return 0;
                }

                var table = tables[tableNumber];
                Terminal.ListBuffer(channelId)[tableNumber] = Enumerable.Range(0, lines)
                    .Select(line => string.Join("\t", DFRecord.Values(data, line * table.Length, table)))
                    .ToArray();
                return 1;
            }
        }

        /// <summary>
        /// Loads the lists of the channel's buffer onto the terminal, each replacing the list it had.
        /// </summary>
        public static int DFCLoadListen(int channelId, int deviceAddress, out int errorCode)
        {
            lock (Terminal.Sync)
            {
                if (!Check(channelId, out errorCode))
                {
                    return 0;
                }

                var tables = Terminal.Declarations("List");
                var buffer = Terminal.ListBuffer(channelId);
                foreach (var list in buffer)
                {
                    Terminal.StoreList(tables[list.Key].Name, list.Value);
                }

                buffer.Clear();
                return 1;
            }
        }

        public static int DFCReset(int channelId, int deviceAddress, int mode, out int errorCode)
        {
            lock (Terminal.Sync)
            {
                return Check(channelId, out errorCode) ? 1 : 0;
            }
        }

        /// <summary>
        /// Copies the oldest record into the buffer: the number of its table among the declared records,
        /// then its fields at their fixed widths. Returns the bytes written, 0 when the terminal holds no
        /// record, and -1 on an error.
        /// </summary>
        public static int DFCReadRecord(int channelId, int deviceAddress, byte[] buffer, out int okCode, out int errorCode)
        {
            lock (Terminal.Sync)
            {
                okCode = 0;
                if (!Check(channelId, out errorCode))
                {
                    return -1;
                }

                var record = Terminal.Records().FirstOrDefault();
                if (record == null)
                {
                    return 0;
                }

                var values = record.Split('\t');
                var tables = Terminal.Declarations("Record");
                int tableNumber = Array.FindIndex(tables, t => t.Name == values[0]);
                if (tableNumber < 0 || 1 + tables[tableNumber].Length > buffer.Length)
                {
                    errorCode = Terminal.NotDeclared;
                    return -1;
                }

                Array.Clear(buffer, 0, buffer.Length);
                buffer[0] = (byte)tableNumber;
                int position = 1;
                var fields = tables[tableNumber].Fields;
                for (int i = 0; i < fields.Length; i++)
                {
                    var bytes = Terminal.Latin1.GetBytes(i + 1 < values.Length ? values[i + 1] : string.Empty);
                    Array.Copy(bytes, 0, buffer, position, Math.Min(bytes.Length, fields[i].Length));
                    position += fields[i].Length;
                }

                okCode = 1;
                return position;
            }
        }

        /// <summary>
        /// Acknowledges the oldest record, which the terminal then deletes. 0 or more is success.
        /// </summary>
        public static int DFCQuitRecord(int channelId, int deviceAddress, out int errorCode)
        {
            lock (Terminal.Sync)
            {
                if (!Check(channelId, out errorCode))
                {
                    return -1;
                }

                var records = Terminal.Records();
                if (records.Count == 0)
                {
                    errorCode = Terminal.NoRecord;
                    return -1;
                }

                records.RemoveAt(0);
                Terminal.StoreRecords(records);
                return 0;
            }
        }

        /// <summary>
        /// time: century, year within the century, month, day, hour, minute, second.
        /// </summary>
        public static int DFCComSetTime(int channelId, int deviceAddress, byte[] time)
        {
            lock (Terminal.Sync)
            {
                if (!Terminal.IsOpen(channelId))
                {
                    return 0;
                }

                var terminalTime = new DateTime(time[0] * 100 + time[1], time[2], time[3], time[4], time[5], time[6]);
                Terminal.ClockOffset = terminalTime - DateTime.Now;
                return 1;
            }
        }

        public static int DFCComGetTime(int channelId, int deviceAddress, byte[] time)
        {
            lock (Terminal.Sync)
            {
                if (!Terminal.IsOpen(channelId))
                {
                    return 0;
                }

                var now = DateTime.Now + Terminal.ClockOffset;
                var bytes = new[] { now.Year / 100, now.Year % 100, now.Month, now.Day, now.Hour, now.Minute, now.Second };
                for (int i = 0; i < bytes.Length; i++)
                {
                    time[i] = (byte)bytes[i];
                }

                return 1;
            }
        }

        private static bool Check(int channelId, out int errorCode)
        {
            bool open = Terminal.IsOpen(channelId);
            errorCode = open ? Terminal.NoError : Terminal.ChannelClosed;
            return open;
        }
    }
}
