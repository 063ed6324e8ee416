/*
 * Tests the client services that ClientFactory hands out, calling them as the programs do and
 * checking that what they write comes back the same way. xUnit makes a new instance of this class
 * for each test, so each test opens its own ClientSession and Dispose closes it afterwards. The
 * Collection attribute puts these tests in the "Client programs" collection, and xUnit runs the
 * tests of one collection one after another, never in parallel.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using PrilaVia.Model.PublicHolidays;
using TellaLin.Business.Client;
using TellaLin.ClientInterfaces.ImportService;
using TellaLin.Core.Services.CustomerService.Dto;
using TellaLin.Dao;
using TellaLin.Enums.Settings;
using TellaLin.Tests.Programs;
using TellaLin.UIDataModel.Clipboard;
using TellaLin.UIDataModel.Grids;
using Xunit;

namespace TellaLin.Tests.Client
{
    /// <summary>
    /// The client services ClientFactory binds, as the programs start them: the settings in the INI
    /// file, the CSV import, the languages offered and the holiday files.
    /// </summary>
    [Collection("Client programs")]
    public class ClientServicesTests : IDisposable
    {
        private readonly ClientSession session = new ClientSession();

        public void Dispose()
        {
            session.Dispose();
        }

        [Fact]
        public void TheDefaultConnectionLeadsTheLastConnectionsAndIsStoredEncrypted()
        {
            var provider = ClientFactory.TpClientGuiProvider;
            var other = new TellaLinConnection(Path.Combine(Path.GetTempPath(), "other.mdb"));

            // The order matters: the connection set last becomes the default and heads the list of
            // last connections, so Take(2) must give the session's file first and then other.mdb.
            provider.SetDefaultConnection(other);
            provider.SetDefaultConnection(session.Database.Connection);

            Assert.Equal(session.Database.Connection.DatabaseFile, provider.GetDefaultConnection().DatabaseFile);
            Assert.Equal(new[] { session.Database.Connection.DatabaseFile, other.DatabaseFile }, provider.GetLastConnections().Select(c => c.DatabaseFile).Take(2));
            // The INI file is read as raw text, so finding no plain "other.mdb" in it shows that
            // the stored connection was not written as plain text.
            var ini = File.ReadAllText(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "TellaLin", "TellaLin.ini"));
            Assert.DoesNotContain("other.mdb", ini);
        }

        [Fact]
        public void SettingsAreReadBackAsTheyWereSaved()
        {
            // Load, change three values, save and load again, so each value has to survive one
            // save and one load.
            var settings = ClientFactory.TpClientGuiProvider.LoadRegWatcherSettings();
            settings.DockedTo = "Left";
            settings.Opacity = 70;
            settings.IsCustomerAvailableAtLogonScreen = true;

            ClientFactory.TpClientGuiProvider.SaveRegWatcherSettings(settings);

            var read = ClientFactory.TpClientGuiProvider.LoadRegWatcherSettings();
            Assert.Equal("Left", read.DockedTo);
            Assert.Equal(70, read.Opacity);
            Assert.True(read.IsCustomerAvailableAtLogonScreen);
        }

        [Fact]
        public void AnImportNeedsDataLinesUnderAHeaderOfKnownColumns()
        {
            var import = ClientFactory.TimeEntryExportService;

            // A header with no data lines under it fails, and so does an unknown column ("Hours"),
            // whose name the exception carries in Header.
            Assert.Throws<NoImportDataFoundException>(() => import.ImportData(new[] { "HeaderDate;HeaderStart;HeaderEnd" }));
            var refused = Assert.Throws<HeaderNotValidException>(() => import.ImportData(new[] { "HeaderDate;Hours", "2023-03-01;8" }));
            Assert.Equal("Hours", refused.Header);
            // The first row has an end time, giving a LogoffTime on its own date and a real entry.
            // The second row's end is empty, and the test expects it to come back virtual.
            var entry = import.ImportData(new[] { "HeaderDate;HeaderStart;HeaderEnd", "2023-03-01;08:00;12:30", "2023-03-02;08:00;" }).ToList();
            Assert.Equal(new DateTime(2023, 3, 1, 12, 30, 0), entry[0].LogoffTime);
            Assert.False(entry[0].IsVirtual);
            Assert.True(entry[1].IsVirtual);
        }

        [Fact]
        public void ACopyAsCsvIsReadBackAsItWasCopied()
        {
            var service = ClientFactory.CustomerExportImportService;
            // The quotes in the name and the comma in the notes make the CSV round trip depend on
            // quoting and escaping.
            var customer = new CustomerDto { CustomerRefNr = "K-1", CustomerName = "Huber \"am Markt\"", Notes = "Anruf, Montag" };

            var data = service.CreateClipboardData(new[] { CustomerColumn.CustomerRefNr, CustomerColumn.CustomerName, CustomerColumn.Notes }, new[] { customer }, ViewingSystem.System60, ClipboardCommand.Copy);

            // The clipboard holds the CSV as UTF-8 bytes in a MemoryStream. Splitting on
            // Environment.NewLine drops empty lines, and Assert.Single expects exactly one record,
            // so the import has to take the first line as the header.
            var csv = Encoding.UTF8.GetString(((MemoryStream)data.GetData(DataFormats.CommaSeparatedValue)).ToArray());
            var read = Assert.Single(service.ImportData(csv.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries)));
            Assert.Equal(customer.CustomerName, read.CustomerName);
            Assert.Equal(customer.Notes, read.Notes);
        }

        [Fact]
        public void TheLanguagesOfferedComeFromTheShippedList()
        {
            var languages = ClientFactory.LocalizationProvider.AvailableLanguages;

            // Both the count and the order of the cultures are checked: exactly de-DE, then en-GB.
            Assert.Equal(new[] { "de-DE", "en-GB" }, languages.Select(l => ClientFactory.LocalizationProvider.ConvertToCulture(l).Name));
        }

        [Fact]
        public void HolidayDefinitionsAreReadBackFromTheirFile()
        {
            // The temporary file is deleted in finally, even when an assertion fails.
            var file = Path.GetTempFileName();
            try
            {
                var country = new Country { Name = "Deutschland", Districts = new List<IDistrict> { new District { Name = "Bayern" }, new District { Name = "Berlin" } } };

                ClientFactory.ClientHolidayService.SetHolidayDefinitionsToXml(file, new List<ICountry> { country });

                var read = Assert.Single(ClientFactory.ClientHolidayService.GetHolidayDefinitionsFromXml(file));
                Assert.Equal("Deutschland", read.Name);
                // The district names are sorted first, so the order they are written to the file
                // doesn't matter.
                Assert.Equal(new[] { "Bayern", "Berlin" }, read.Districts.Select(d => d.Name).OrderBy(n => n));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
