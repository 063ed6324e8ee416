namespace TellaLin.Business.Client
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using TellaLin.ClientInterfaces.ImportService;
    using TellaLin.Enums.Settings;
    using TellaLin.UIDataModel.Clipboard;

    /// <summary>
    /// Provides a base implementation for exporting and importing objects.
    /// </summary>
    /// <inheritdoc />
    public abstract class BaseExportImportService<TEnum, TObject> : ClientServiceBase
    {
        /// <summary>
        /// Matches one field plus its trailing semicolon or line end: an empty field between
        /// delimiters, an unquoted run without quotes or semicolons, or a quoted field where ""
        /// stands for an escaped quote.
        /// </summary>
        private readonly Regex csvImport = new Regex("((?<=^|;)(?<field>)(?=;|$)|(?<field>[^\";\\r\\n]+)|\"(?<field>([^\"]|\"\")*)\")(;|(?<rowbreak>\\r\\n|\\n|$))", RegexOptions.Compiled);
        /// <summary>
        /// Trimming these from each header match removes the field separator and surrounding
        /// quotes.
        /// </summary>
        private readonly char[] delimiters = new[] { ';', '"' };

        /// <summary>
        /// The false strings.
        /// </summary>
        protected readonly string[] FalseStrings = { "NO", "NEIN", "FALSE", "-" };

        /// <summary>
        /// The true strings.
        /// </summary>
        protected readonly string[] TrueStrings = { "YES", "JA", "TRUE", "X" };

        /// <summary>
        /// Exports the given object to a single line.
        /// </summary>
        /// <param name="columns">The columns.</param>
        /// <param name="item">The object.</param>
        /// <param name="viewingSystem">The viewing system.</param>
        /// <returns>The objects as list of strings.</returns>
        public abstract List<string> ExportToLine(IEnumerable<TEnum> columns, TObject item, ViewingSystem viewingSystem);

        /// <summary>
        /// Exports the header to a single line.
        /// </summary>
        /// <param name="columns">The header columns.</param>
        /// <returns>The header as list of strings.</returns>
        protected List<string> ExportHeaderToLine(IEnumerable<TEnum> columns)
        {
            var list = new List<string>();
            foreach (var column in columns)
            {
                list.Add(GetHeaderValue(column));
            }
            return list;
        }


        /// <summary>
        /// Exports the header to a single line as text.
        /// </summary>
        /// <param name="columns">The columns.</param>
        /// <param name="asCSV">True to separate the values by semicolons, otherwise by tabs.</param>
        /// <returns>The header as string.</returns>
        protected string ExportHeaderToText(IEnumerable<TEnum> columns, bool asCSV)
        {
            var list = ExportHeaderToLine(columns);
            var builder = new StringBuilder();
            var first = true;
            foreach (var header in list)
            {
                if (!first)
                {
                    // Fields are not quoted here, so a caption containing a semicolon would split
                    // into two header fields on import.
                    builder.Append(asCSV ? ";" : "\t");
                }
                builder.Append(header);
                first = false;
            }
            return builder.ToString();
        }

        /// <summary>
        /// Exports the header to a single line as html.
        /// </summary>
        /// <param name="columns">The header columns.</param>
        /// <returns>The header as string.</returns>
        protected string ExportHeaderToHtml(IEnumerable<TEnum> columns)
        {
            var list = ExportHeaderToLine(columns);
            var builder = new StringBuilder();
            builder.Append("<tr>");
            foreach (var value in list)
            {
                builder.Append("<th>");
                builder.Append(value);
                builder.Append("</th>");
            }
            builder.Append("</tr>");
            return builder.ToString();
        }

        /// <summary>
        /// Exports the given object to a single line as text.
        /// </summary>
        /// <param name="columns">The columns.</param>
        /// <param name="item">The object.</param>
        /// <param name="viewingSystem">The viewing system.</param>
        /// <param name="asCSV">True to write quoted values separated by semicolons, otherwise values separated by tabs.</param>
        /// <returns>The objects as string.</returns>
        protected string ExportToText(IEnumerable<TEnum> columns, TObject item, ViewingSystem viewingSystem, bool asCSV)
        {
            var list = ExportToLine(columns, item, viewingSystem);
            var builder = new StringBuilder();
            for (var i = 0; i < list.Count; i++)
            {
                if (i > 0)
                {
                    builder.Append(asCSV ? ";" : "\t");
                }
                // Null values become empty cells. Carriage returns are replaced so a value cannot
                // break the line, though a bare line feed is left in place.
                var value = list[i] ?? string.Empty;
                value = value.Replace('\r', ' ');
                if (asCSV)
                {
                    builder.Append("\"");
                    builder.Append(value.Replace("\"", "\"\""));
                    builder.Append("\"");
                }
                else
                {
                    builder.Append(value);
                }

            }
            return builder.ToString();
        }

        /// <summary>
        /// Exports the given object to a single line as html.
        /// </summary>
        /// <param name="columns">The columns.</param>
        /// <param name="item">The object.</param>
        /// <param name="viewingSystem">The viewing system.</param>
        /// <returns>The objects as string.</returns>
        protected string ExportToHtml(IEnumerable<TEnum> columns, TObject item, ViewingSystem viewingSystem)
        {
            var list = ExportToLine(columns, item, viewingSystem);
            var builder = new StringBuilder();
            builder.Append("<tr>");
            foreach (var value in list)
            {
                // Null becomes a non-breaking space so the cell still renders; values are inserted
                // without HTML encoding.
                var realValue = value != null ? value.Replace("\r", "<br>") : @"&nbsp;";

                builder.Append("<td>");
                builder.Append(realValue);
                builder.Append("</td>");
            }
            builder.Append("</tr>");
            return builder.ToString();
        }

        /// <summary>
        /// Imports an object from the given enum values.
        /// </summary>
        /// <param name="headerColumns">The header enum values.</param>
        /// <param name="valueColumns">The value enum values</param>
        /// <returns>The created objects.</returns>
        public abstract TObject ImportFromLine(IEnumerable<TEnum> headerColumns, IEnumerable<string> valueColumns);

        /// <summary>
        /// Creates the clipboard data with the given header values and objects.
        /// </summary>
        /// <param name="columns">The columns.</param>
        /// <param name="items">The objects.</param>
        /// <param name="viewingSystem">The viewing system.</param>
        /// <param name="command">The clipboard command.</param>
        /// <returns>
        /// The created data object.
        /// </returns>
        public virtual IDataObject CreateClipboardData(IEnumerable<TEnum> columns, IEnumerable<TObject> items, ViewingSystem viewingSystem, ClipboardCommand command)
        {
            var data = new ClipboardWrapper<TObject>();
            // The typed objects are stored alongside the text formats so a paste inside the
            // application can use them directly instead of reparsing text.
            data.SetData(typeof(ClipboardCommand), command);
            data.SetData(typeof(TObject), items);
            var csvBuilder = new StringBuilder();
            var textBuilder = new StringBuilder();
            var htmlBuilder = new StringBuilder();
            htmlBuilder.Append("<TABLE>");
            // Header and rows use the same column sequence so the positions line up on import.
            csvBuilder.AppendLine(ExportHeaderToText(columns, true));
            textBuilder.AppendLine(ExportHeaderToText(columns, false));
            htmlBuilder.AppendLine(ExportHeaderToHtml(columns));
            foreach (var item in items)
            {
                csvBuilder.AppendLine(ExportToText(columns, item, viewingSystem, true));
                textBuilder.AppendLine(ExportToText(columns, item, viewingSystem, false));
                htmlBuilder.AppendLine(ExportToHtml(columns, item, viewingSystem));
            }
            htmlBuilder.Append("</TABLE>");
            data.SetData(DataFormats.Text, textBuilder.ToString());
            data.SetData(DataFormats.CommaSeparatedValue, csvBuilder.ToString());
            data.SetData(DataFormats.Html, htmlBuilder.ToString());
            return data;
        }

        /// <summary>
        /// Gets the value for the enumeration.
        /// </summary>
        /// <param name="columnEnum">The column enum.</param>
        /// <returns>The string value for the column.</returns>
        protected internal virtual string GetHeaderValue(TEnum columnEnum)
        {
            // The default looks up a resource keyed "Header" plus the enum name; both subclasses
            // override this with fixed captions.
            return Reader.GetRegisteredString(this, "Header" + columnEnum.ToString());
        }

        /// <summary>
        /// Parses the header.
        /// </summary>
        /// <param name="header">The header.</param>
        /// <returns>The list with parsed enums.</returns>
        protected internal virtual IEnumerable<TEnum> ParseHeader(string header)
        {
            // Map the registered string of each enum value to the enum value
            var enumMapping = new Dictionary<string, TEnum>();
            foreach (TEnum columnEnum in Enum.GetValues(typeof(TEnum)))
            {
                var value = GetHeaderValue(columnEnum);
                // "???" is treated as a missing resource and left out of the mapping. Two columns
                // with the same caption, ignoring case, would make Add throw.
                if (!value.Equals("???"))
                {
                    enumMapping.Add(value.ToUpperInvariant(), columnEnum);
                }
            }

            var enumList = new List<TEnum>();
            var matches = csvImport.Matches(header);
            for (var i = 0; i < matches.Count; i++)
            {
                // Header matching is case-insensitive through invariant upper-casing; any unknown
                // caption rejects the whole header.
                var value = matches[i].Value.Trim(delimiters);
                TEnum tmp;
                if (enumMapping.TryGetValue(value.ToUpperInvariant(), out tmp))
                {
                    enumList.Add(tmp);
                }
                else
                {
                    throw new HeaderNotValidException(value);
                }
            }
            return enumList;
        }


        /// <summary>
        /// Reads the import lines.
        /// </summary>
        /// <param name="lines">The lines.</param>
        /// <returns>The created objects.</returns>
        /// <exception cref="NoImportDataFoundException">If the collection has no data line.</exception>
        public List<TObject> ImportData(IEnumerable<string> lines)
        {
            if (lines == null)
            {
                throw new ArgumentNullException(nameof(lines));
            }
            // Needs a header plus at least one data line; a header alone counts as no data. Count
            // enumerates the lines, then First and Skip enumerate again.
            if (lines.Count() <= 1)
            {
                throw new NoImportDataFoundException();
            }
            var csvHeader = ParseHeader(lines.First());
            return new List<TObject>(lines.Skip(1).Select(line =>
            {
                var matches = csvImport.Matches(line);
                // Each line is split with the same regex as the header, and its values are matched
                // to columns by position. A doubled quote in a quoted value stands for one quote.
                return ImportFromLine(csvHeader, matches.Cast<Match>().Select(m => m.Groups["field"].Value.Replace("\"\"", "\"")).ToList());
            }));
        }

        /// <summary>
        /// Matches an enumeration.
        /// </summary>
        /// <typeparam name="TEnumType">The type of the enum type.</typeparam>
        /// <param name="value">The value as text.</param>
        /// <param name="enumResult">The parsed enumeration.</param>
        /// <returns>True if successful, otherwise false.</returns>
        protected internal virtual bool MatchEnum<TEnumType>(string value, out TEnumType enumResult)
        {
            // Returns the first value whose registered string matches in the current culture
            // ignoring case; with no match the result is the type's default and false.
            foreach (var enVal in Enum.GetValues(typeof(TEnumType)))
            {
                var enString = Reader.GetRegisteredString(this, (Enum)enVal);
                if (value.Equals(enString, StringComparison.CurrentCultureIgnoreCase))
                {
                    enumResult = (TEnumType)enVal;
                    return true;
                }
            }
            enumResult = default( TEnumType );
            return false;
        }
    }
}
