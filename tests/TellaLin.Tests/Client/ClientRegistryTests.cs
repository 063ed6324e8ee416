/*
 * Builds the client settings object over four in-memory registries. It checks both the typed
 * properties and the raw values they leave in each registry. The first test writes through one
 * instance and reads through a second one over the same registries, so every value must round-trip
 * through storage. The second test covers defaults, language fallbacks and when a password is
 * kept.
 */
using PrilaVia.Utils;
using PrilaVia.Utils.Registry;
using TellaLin.Enums.Core;
using TellaLin.Enums.Settings;
using TellaLin.Wpf.Common.UI.Configuration;
using Xunit;

namespace TellaLin.Tests.Client
{
    /// <summary>
    /// 017's client settings over one registry per INI section (TpClient, Localization, Service, Logon).
    /// </summary>
    public class ClientRegistryTests
    {
        private readonly InMemoryRegistry client = new InMemoryRegistry();

        private readonly InMemoryRegistry language = new InMemoryRegistry();

        private readonly InMemoryRegistry service = new InMemoryRegistry();

        private readonly InMemoryRegistry logon = new InMemoryRegistry();

        /// <summary>
        /// Each call creates a new object over the same four registries, so a second instance sees
        /// what the first one wrote.
        /// </summary>
        private ClientRegistry NewRegistry()
        {
            return new ClientRegistry(client, language, service, logon);
        }

        [Fact]
        public void EachSettingIsKeptInItsSectionAndReadBackByANewInstance()
        {
            var written = NewRegistry();
            written.IsTouchSelectionEnabled = false;
            written.ProductLine = ProductLine.TellaLinTen;
            written.ViewingSystem = ViewingSystem.System100;
            written.CurrentUiCulture = new System.Globalization.CultureInfo("de-DE");
            written.CoreServiceBaseUri = "net.pipe://localhost/tp";
            written.UserName = "anna";
            written.RememberUser = true;
            written.Password = "secret";

            var read = NewRegistry();
            Assert.False(read.IsTouchSelectionEnabled);
            // The product line is stored as a short name, "Ten" for TellaLinTen, and the culture
            // as its numeric LCID, 1031 for de-DE.
            Assert.Equal("Ten", client.GetValue("ApplicationKey", string.Empty));
            Assert.Equal(ProductLine.TellaLinTen, read.ProductLine);
            Assert.Equal(ViewingSystem.System100, read.ViewingSystem);
            Assert.Equal(1031, language.GetValue("Language", -1));
            Assert.Equal("de-DE", read.CurrentUiCulture.Name);
            Assert.Equal("net.pipe://localhost/tp", service.GetValue("ServiceBaseUrl", string.Empty));
            Assert.Equal("anna", logon.GetValue("UserName", string.Empty));
            Assert.True(read.RememberUser);
            // The raw stored password differs from the plain text, yet the property returns the
            // plain text again.
            Assert.NotEqual("secret", logon.GetValue("Password", string.Empty));
            Assert.Equal("secret", read.Password);
        }

        [Fact]
        public void MissingOrUnusableValuesFallBackAndAPasswordIsOnlyKeptWhenRemembered()
        {
            var registry = NewRegistry();
            Assert.True(registry.IsTouchSelectionEnabled);
            Assert.Equal(ViewingSystem.System60, registry.ViewingSystem);
            Assert.Equal(ProductLine.Undefined, registry.ProductLine);
            Assert.Equal(EnvironmentHelper.LogonName, registry.UserName);
            Assert.Equal("en-GB", registry.CurrentUiCulture.Name);
            // The value 7 reads as de-DE, while 0x7ffe falls back to en-GB, the same culture as
            // when no value is set.
            language.SetValue("Language", 7);
            Assert.Equal("de-DE", registry.CurrentUiCulture.Name);
            language.SetValue("Language", 0x7ffe);
            Assert.Equal("en-GB", registry.CurrentUiCulture.Name);

            // Once remembering is switched off, a new password is not kept and the read gives an
            // empty string. A raw value that is not a stored password also reads as empty.
            registry.RememberUser = true;
            registry.Password = "secret";
            registry.RememberUser = false;
            registry.Password = "other";
            Assert.Equal(string.Empty, registry.Password);
            logon.SetValue("Password", "not a stored password");
            Assert.Equal(string.Empty, registry.Password);
        }
    }
}
