using System;
using System.Globalization;
using System.IO;
using System.Threading;
using PrilaVia.Utils;
using PrilaVia.Utils.Localization;
using PrilaVia.Utils.Mapping;
using PrilaVia.Utils.Registry;
using Xunit;

namespace TellaLin.Tests.Stubs
{
    public class UtilsTests
    {
        private class Section : RegistryBase
        {
            // An absolute path stays absolute when joined to the special folder, so the test
            // writes below its own temp folder; the backslash is the callers' Windows separator.
            public Section(string folder, string name)
                : base(Environment.SpecialFolder.ApplicationData, folder + "\\TellaLin.ini", name)
            {
            }

            public void Write()
            {
                SetString("Footer", "Erstellt = heute");
                SetBoolean("AskOnClose", false);
                SetInteger("Color", -16777216);
                SetLong("LastCheck", DateTime.MaxValue.Ticks);
            }

            public string Read()
            {
                return string.Join("|", GetString("Footer", "x"), GetBoolean("AskOnClose", true), GetInteger("Color", 0),
                    GetLong("LastCheck", 0L), GetBoolean("Missing", new bool?()).HasValue, GetString("Missing"));
            }
        }

        [Fact]
        public void IniSectionsKeepTheirValuesInOneFile()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            try
            {
                new Section(folder, "TpClient").Write();
                new Section(folder, "Logon").SetValue("UserName", "anna");
                new Section(folder, "TpClient").SetValue("Color", 7);

                Assert.Equal("Erstellt = heute|False|7|" + DateTime.MaxValue.Ticks + "|False|", new Section(folder, "TpClient").Read());
                Assert.Equal("anna", new Section(folder, "Logon").GetValue("UserName", string.Empty));
                Assert.Equal("x|True|0|0|False|", new Section(folder, "Other").Read());
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        public enum State { None, Open, Closed }

        public class Source
        {
            public int Id { get; set; }
            public int? Count { get; set; }
            public string Kind { get; set; }
            public bool Deleted { get; set; }
        }

        public class Target
        {
            public int Id { get; set; }
            public int Count { get; set; }
            public State Kind { get; set; }
            public string Label { get; set; }
            public State Manual { get; set; }
            public string Note { get; set; }
        }

        [Fact]
        public void MapperCopiesByNameAndByConfiguration()
        {
            Mapper.CreateMap<Source, Target>()
                .ForMember(dst => dst.Label, opt => opt.MapFrom(src => src.Deleted ? "gone" : "here"))
                .ForMember(dst => dst.Manual, opt => opt.UseValue(State.Open))
                .ForMember(dst => dst.Note, opt => opt.Ignore())
                .AssertConfigurationIsValid();

            Target target = Mapper.Map(new Source { Id = 4, Count = 2, Kind = "closed", Deleted = true }, new Target { Note = "kept" });

            Assert.Equal(new object[] { 4, 2, State.Closed, "gone", State.Open, "kept" },
                new object[] { target.Id, target.Count, target.Kind, target.Label, target.Manual, target.Note });
        }

        [Fact]
        public void MapperCheckNamesAnUnmappedMember()
        {
            var map = Mapper.CreateMap<Source, Target>()
                .ForMember(dst => dst.Label, opt => opt.MapFrom(src => src.Kind));

            var error = Assert.Throws<InvalidOperationException>(() => map.AssertConfigurationIsValid());
            Assert.Contains("Manual, Note", error.Message);
        }

        [Fact]
        public void TranslatePicksTheUiLanguageOrTheFirst()
        {
            CultureInfo saved = Thread.CurrentThread.CurrentUICulture;
            try
            {
                const string text = "<a>{{de:Ja}{en:Yes}}</a><b>{{de:Nein}{en:No}}</b>";
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-GB");
                Assert.Equal("<a>Yes</a><b>No</b>", text.Translate());
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("fr-FR");
                Assert.Equal("<a>Ja</a><b>Nein</b>", text.Translate());
                Assert.Equal("{plain}", "{plain}".Translate());
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = saved;
            }
        }

        [Fact]
        public void ReaderTakesTextsFromTheShippedFile()
        {
            string name = "UtilsTests" + Guid.NewGuid().ToString("N");
            string file = Path.Combine(Localization.Folder, name + ".txt");
            Directory.CreateDirectory(Localization.Folder);
            File.WriteAllLines(file, new[] { "# comment", "Open=Offen: {0}", "Header=Kopf=Zeile" });
            try
            {
                ReadLocalization reader = Localization.Singleton.GetReader(name);

                Assert.Equal("Offen: {0}", reader.GetRegisteredString(this, State.Open));
                Assert.Equal("Kopf=Zeile", reader.GetRegisteredString(this, "Header"));
                Assert.Equal("Closed", reader.GetRegisteredString(this, State.Closed));
                Assert.Equal("Standard", reader.GetRegisteredString(this, "NoSuchException", "Standard"));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
