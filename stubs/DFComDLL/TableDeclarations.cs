// Stands in for the terminal vendor's communication DLL (DFComDLL with its C# wrapper, not to be had):
// the table declarations of the simulated terminal (Terminal.cs) and the records read from it, written
// from the callers in 013's DeviceCommunicator.
using System.Linq;

namespace Datafox
{
    public class TableDeclarations
    {
        public enum TableType
        {
            List,
            Record
        }

        private readonly TableType type;

        /// <param name="type">Whether the list or the record declarations are meant.</param>
        /// <param name="declarationFile">Where declarations would be read from a file; the callers pass
        /// null and load them from the terminal.</param>
        public TableDeclarations(TableType type, string declarationFile)
        {
            this.type = type;
        }

        public DFTable[] Tables { get; private set; }

        /// <summary>
        /// Reads the declarations from the terminal on the open channel; false when it is not open.
        /// </summary>
        public bool LoadFromDevice(int channelId, int deviceAddress, string password)
        {
            lock (Terminal.Sync)
            {
                if (!Terminal.IsOpen(channelId))
                {
                    return false;
                }

                Tables = Terminal.Declarations(type.ToString());
                return true;
            }
        }
    }

    public class DFTable
    {
        public DFTable(string name, DFField[] fields)
        {
            Name = name;
            Fields = fields;
        }

        public string Name { get; private set; }

        public DFField[] Fields { get; private set; }

        /// <summary>
        /// The bytes of one row: the lengths of its fields.
        /// </summary>
        public int Length
        {
            get { return Fields.Sum(f => f.Length); }
        }
    }

    public class DFField
    {
        public DFField(string name, int length)
        {
            Name = name;
            Length = length;
        }

        public string Name { get; private set; }

        public int Length { get; private set; }
    }

    /// <summary>
    /// A record as read from the terminal: the number of its table among the record declarations in
    /// the first byte, then its fields at their fixed widths.
    /// </summary>
    public class DFRecord
    {
        private readonly string[] values;

        public DFRecord(byte[] buffer, TableDeclarations declarations)
        {
            values = Values(buffer, 1, declarations.Tables[buffer[0]]);
        }

        /// <summary>
        /// The field values separated by tabs.
        /// </summary>
        public string TabbedString()
        {
            return string.Join("\t", values);
        }

        /// <summary>
        /// The fields of one row of the table starting at offset, each without its padding zero bytes.
        /// </summary>
        internal static string[] Values(byte[] data, int offset, DFTable table)
        {
            var result = new string[table.Fields.Length];
            for (int i = 0; i < table.Fields.Length; i++)
            {
                result[i] = Terminal.Latin1.GetString(data, offset, table.Fields[i].Length).TrimEnd('\0');
                offset += table.Fields[i].Length;
            }

            return result;
        }
    }
}
