/*
 * Checks client helpers that run without a UI: the clipboard wrapper's formats, the web-update
 * version comparison, the config sections read from a program config file, and a report template
 * read beside the test assembly. The HTML clipboard test parses the format's text header with
 * Offset and reads the bytes at each offset with From. The config and report tests write files and
 * delete them in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using TellaLin.Enums.Core;
using TellaLin.Reports;
using TellaLin.UIDataModel.Clipboard;
using TellaLin.UIDataModel.Reports;
using TellaLin.UIDataModel.WebUpdate;
using TellaLin.Utils;
using Xunit;

namespace TellaLin.Tests.Client
{
    public class UIDataModelTests
    {
        /// <summary>
        /// A minimal program config that declares three sections. It holds two reports, one limited
        /// by roles and one by products with the type ProjectBased, plus the update source and the
        /// build info.
        /// </summary>
        private const string ProgramConfig =
            "<configuration><configSections>" +
            "<section name=\"uipReports\" type=\"TellaLin.UIDataModel.Reports.ReportsSection, TellaLinUIDataModel\" />" +
            "<section name=\"uipWebUpdate\" type=\"TellaLin.UIDataModel.WebUpdate.WebUpdateSection, TellaLinUIDataModel\" />" +
            "<section name=\"uipAppSettings\" type=\"TellaLin.Utils.AppSettings, TellaLinUIDataModel\" />" +
            "</configSections>" +
            "<uipReports reportDefinition=\"urn:report\">" +
            "<add key=\"UserTimeSheet\" name=\"Time sheet\" file=\"Reports\\UserTimeSheet.rdlc\" roles=\"core@logon, core@administrate\" />" +
            "<add key=\"ProjectSheet\" name=\"Projects\" type=\"ProjectBased\" file=\"Reports\\ProjectSheet.rdlc\" products=\"TellaLinPRO, TellaLinLive\" />" +
            "</uipReports>" +
            "<uipWebUpdate Release=\"http://localhost/pad/release.xml\" />" +
            "<uipAppSettings buildInfo=\"Test\" />" +
            "</configuration>";

        /// <summary>
        /// An empty row type, which serves only as a distinct type key for the clipboard.
        /// </summary>
        private class Row
        {
        }

        [Fact]
        public void ClipboardDataGivesBackEachFormat()
        {
            var rows = new List<Row> { new Row() };
            var data = new ClipboardWrapper<Row>();
            // Formats are keyed either by a type or by a DataFormats name. The typed entries
            // return the same objects, while the text formats come back as streams.
            data.SetData(typeof(ClipboardCommand), ClipboardCommand.Move);
            data.SetData(typeof(Row), rows);
            data.SetData(DataFormats.Text, "A\tB");
            data.SetData(DataFormats.CommaSeparatedValue, "\"A\";\"B\"");
            // The ä takes two bytes in UTF-8, so the end offsets only match if they count bytes.
            data.SetData(DataFormats.Html, "<TABLE><tr><td>Bäcker</td></tr></TABLE>");

            Assert.Equal(ClipboardCommand.Move, data.GetData(typeof(ClipboardCommand)));
            Assert.Same(rows, data.GetData(typeof(Row)));
            Assert.Equal("A\tB", Read(data.GetData(DataFormats.Text)));
            Assert.Equal("\"A\";\"B\"", Read(data.GetData(DataFormats.CommaSeparatedValue)));

            // The header of the HTML format gives the byte offsets of the document and of the fragment.
            byte[] html = ((MemoryStream)data.GetData(DataFormats.Html)).ToArray();
            Assert.StartsWith("<html>", From(html, Offset(html, "StartHTML:")));
            Assert.StartsWith("<!--StartFragment", From(html, Offset(html, "StartFragment:")));
            Assert.StartsWith("<!--EndFragment", From(html, Offset(html, "EndFragment:")));
            // EndHTML must equal the total byte length, so nothing follows the document.
            Assert.Equal(html.Length, Offset(html, "EndHTML:"));
        }

        [Fact]
        public void WebUpdateVersionIsComparedPartByPart()
        {
            Assert.True(new WebUpdateInfo("TellaLin", "2.10", "d", "i").CompareTo(new Version(2, 9, 9, 9)) > 0);
            Assert.Equal(0, new WebUpdateInfo("TellaLin", "2.9.1", "d", "i").CompareTo(new Version(2, 9, 1, 0)));
            Assert.True(new WebUpdateInfo("TellaLin", "2.9", "d", "i").CompareTo(new Version(2, 9, 0, 1)) < 0);
        }

        [Fact]
        public void ConfigSectionsLoadFromTheProgramConfig()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, ProgramConfig);
            try
            {
                // The file is opened as a mapped config by its path, not as the running process's
                // own config.
                var config = ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = file }, ConfigurationUserLevel.None);
                var reports = (ReportsSection)config.GetSection(ReportsSection.Section);

                ReportElement timeSheet = reports.Reports["UserTimeSheet"];
                // UserTimeSheet sets no type and reads as UserBased.
                Assert.Equal(ReportType.UserBased, timeSheet.Type);
                Assert.Equal(new[] { "core@logon", "core@administrate" }, timeSheet.RolesArray);
                // Without products the report is offered to every edition; names match ignoring case.
                Assert.Equal(new[] { ProductLine.TellaLinPro, ProductLine.TellaLinOne, ProductLine.TellaLinTen }, timeSheet.ProductLines);
                // An unknown edition name is skipped.
                Assert.Equal(new[] { ProductLine.TellaLinPro }, reports.Reports["ProjectSheet"].ProductLines);
                Assert.Equal(ReportType.ProjectBased, reports.Reports["ProjectSheet"].Type);
                // An unknown key gives null rather than throwing.
                Assert.Null(reports.Reports["Missing"]);

                Assert.Equal("http://localhost/pad/release.xml", ((WebUpdateSection)config.GetSection(WebUpdateSection.Section)).Release);
                Assert.Equal(AppBuildInfo.Test, ((AppSettings)config.GetSection(AppSettings.Section)).BuildInfo);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void ReportIsReadBesideTheAssemblyTranslatedAndFilled()
        {
            // GetReport receives only the file name, and the test expects it to find the file in
            // the application base directory.
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ClientTestsReport.rdlc");
            File.WriteAllText(file, "<Report><Title>{{de:Stunden}{en:Hours}}</Title><Footer>#PageNumber#</Footer></Report>");
            // The UI culture decides which translation the placeholder takes, so it is saved here
            // and restored in finally.
            CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
            try
            {
                // With en-US the {{de:…}{en:…}} block resolves to its en text, and #PageNumber#
                // loses its hashes.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
                string report = ReportsFactory.GetReport(new ReportElement { Key = "Hours", File = "ClientTestsReport.rdlc" }).ReadToEnd();

                // No localization file is shipped for "TpReports" here, so the placeholder gets its key.
                Assert.Equal("<Report><Title>Hours</Title><Footer>PageNumber</Footer></Report>", report);
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = culture;
                File.Delete(file);
            }
        }

        private static string Read(object stream)
        {
            return Encoding.UTF8.GetString(((MemoryStream)stream).ToArray());
        }

        /// <summary>
        /// Takes the eight characters after the key, trimmed, as the number. The keys sit in the
        /// header before the non-ASCII fragment, so their character positions equal byte positions.
        /// </summary>
        private static int Offset(byte[] html, string key)
        {
            string text = Encoding.UTF8.GetString(html);
            return int.Parse(text.Substring(text.IndexOf(key, StringComparison.Ordinal) + key.Length, 8).Trim());
        }

        private static string From(byte[] html, int offset)
        {
            // Decodes from the byte offset to the end, so StartsWith checks what that offset
            // points at.
            return Encoding.UTF8.GetString(html, offset, html.Length - offset);
        }
    }
}
