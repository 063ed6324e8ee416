// Stands in for the terminal vendor's communication DLL (DFComDLL with its C# wrapper, not to be had):
// the simulated time-recording terminal behind it, written from the callers in 013's DeviceCommunicator.
// The terminal answers on this machine's own addresses, at whatever port the caller's settings name. Its
// state lives in a folder (environment variable DFCOMDLL_FOLDER, else "DFComDLL" in the local application
// data folder), in plain text files that are created with defaults when missing:
// - Hardware.txt: its hardware info, "key=value" lines (serial, type, firmware).
// - Setup.txt: its table declarations, one per line "List|Record;<table>;<field>:<length>;...".
// - Lists/<table>.txt: the lists loaded onto it, one row per line, fields separated by tabs.
// - GlobalVariables.txt, SystemVariables.txt: the variables set on it, "name=value" lines.
// - Clock.txt: the offset in seconds of its clock from this machine's clock.
// - Records.txt: the booking records it holds, oldest first, one per line: the record table's name and
//   the field values in declared order, separated by tabs (e.g. "PZE\t0000000000123\t2024-05-06_08:00:00\tK").
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace Datafox
{
    internal static class Terminal
    {
        public const int NoError = 0;
        public const int ChannelClosed = 3;
        public const int NotDeclared = 11;
        public const int NoRecord = 12;

        public static readonly object Sync = new object();

        public static readonly Encoding Latin1 = Encoding.GetEncoding("iso-8859-1");

        private static readonly Encoding Utf8 = new UTF8Encoding(false);

        private static readonly Dictionary<int, Dictionary<int, string[]>> OpenChannels = new Dictionary<int, Dictionary<int, string[]>>();

        private const string DefaultSetup =
            "List;PersonalstammPZE;Ausweis:20;Name:30;UserId:32\n" +
            "List;Infotexte;Typ:1;Ausweis:20;UserId:32;Text:34\n" +
            "List;Salden;Ausweis:20;Text:40\n" +
            "List;Dienstgang;TaskId:36;Text:30\n" +
            "Record;PZE;Ausweis_NR:20;DatumUhrzeit:19;Kennung:1;PRJ-ID:36;TSK-ID:36;SN:10;Status:4\n" +
            "Record;Zutrittsmeldung;Ausweis_NR:20;DatumUhrzeit:19;Kennung:1;TM:10;SN:10;Status:4\n";

        private const string DefaultHardware = "serial=20001\ntype=0\nfirmware=04.03.00\n";

        public static string Folder
        {
            get
            {
                var folder = Environment.GetEnvironmentVariable("DFCOMDLL_FOLDER");
                if (string.IsNullOrEmpty(folder))
                {
                    folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "DFComDLL");
                }

                Directory.CreateDirectory(folder);
                return folder;
            }
        }

        public static bool IsOpen(int channelId)
        {
            return OpenChannels.ContainsKey(channelId);
        }

        /// <summary>
        /// The terminal answers only at an address of this machine.
        /// </summary>
        public static bool Open(int channelId, string address)
        {
            IPAddress ip;
            if (!IPAddress.TryParse(address, out ip)
                || !(IPAddress.IsLoopback(ip) || Dns.GetHostAddresses(Dns.GetHostName()).Contains(ip)))
            {
                return false;
            }

            OpenChannels[channelId] = new Dictionary<int, string[]>();
            return true;
        }

        public static void Close(int channelId)
        {
            OpenChannels.Remove(channelId);
        }

        /// <summary>
        /// The lists made on the channel and not yet loaded onto the terminal, by table number.
        /// </summary>
        public static Dictionary<int, string[]> ListBuffer(int channelId)
        {
            return OpenChannels[channelId];
        }

        public static string Text(int errorCode)
        {
            switch (errorCode)
            {
                case NoError:
                    return "No error.";
                case ChannelClosed:
                    return "The channel is not open.";
                case NotDeclared:
                    return "The table is not declared on the terminal.";
                case NoRecord:
                    return "The terminal holds no record to acknowledge.";
                default:
                    return "Unknown error " + errorCode.ToString(CultureInfo.InvariantCulture) + ".";
            }
        }

        public static Dictionary<string, string> Hardware()
        {
            return Lines("Hardware.txt", DefaultHardware).Where(l => l.Contains("="))
                .ToDictionary(l => l.Substring(0, l.IndexOf('=')).Trim().ToLowerInvariant(), l => l.Substring(l.IndexOf('=') + 1).Trim());
        }

        public static string HardwareInfo()
        {
            return string.Join("\n", Lines("Hardware.txt", DefaultHardware).Where(l => l.Contains("="))) + "\n";
        }

        /// <summary>
        /// The declared tables of one kind ("List" or "Record"), in the order of the setup.
        /// </summary>
        public static DFTable[] Declarations(string kind)
        {
            return Lines("Setup.txt", DefaultSetup)
                .Select(l => l.Split(';'))
                .Where(parts => parts.Length > 2 && parts[0].Trim().Equals(kind, StringComparison.OrdinalIgnoreCase))
                .Select(parts => new DFTable(parts[1].Trim(), parts.Skip(2).Select(f => new DFField(
                    f.Substring(0, f.LastIndexOf(':')).Trim(),
                    int.Parse(f.Substring(f.LastIndexOf(':') + 1), CultureInfo.InvariantCulture))).ToArray()))
                .ToArray();
        }

        public static void StoreList(string table, IEnumerable<string> rows)
        {
            Directory.CreateDirectory(Path.Combine(Folder, "Lists"));
            File.WriteAllLines(Path.Combine(Folder, "Lists", table + ".txt"), rows.ToArray(), Utf8);
        }

        public static void SetVariable(bool system, string name, string value)
        {
            string file = system ? "SystemVariables.txt" : "GlobalVariables.txt";
            var lines = Lines(file, string.Empty).Where(l => !l.StartsWith(name + "=", StringComparison.Ordinal)).ToList();
            lines.Add(name + "=" + value);
            File.WriteAllLines(Path.Combine(Folder, file), lines.ToArray(), Utf8);
        }

        public static TimeSpan ClockOffset
        {
            get
            {
                return TimeSpan.FromSeconds(double.Parse(Lines("Clock.txt", "0").DefaultIfEmpty("0").First(), CultureInfo.InvariantCulture));
            }

            set
            {
                File.WriteAllText(Path.Combine(Folder, "Clock.txt"), Math.Round(value.TotalSeconds).ToString(CultureInfo.InvariantCulture), Utf8);
            }
        }

        public static List<string> Records()
        {
            return Lines("Records.txt", string.Empty).Where(l => l.Trim().Length > 0).ToList();
        }

        public static void StoreRecords(List<string> records)
        {
            File.WriteAllLines(Path.Combine(Folder, "Records.txt"), records.ToArray(), Utf8);
        }

        /// <summary>
        /// The lines of a file of the terminal's folder; a missing file is first written with its default.
        /// </summary>
        private static string[] Lines(string file, string defaultContent)
        {
            string path = Path.Combine(Folder, file);
            if (!File.Exists(path))
            {
                File.WriteAllText(path, defaultContent, Utf8);
            }

            return File.ReadAllLines(path, Utf8).Where(l => !l.TrimStart().StartsWith("#", StringComparison.Ordinal)).ToArray();
        }
    }
}
