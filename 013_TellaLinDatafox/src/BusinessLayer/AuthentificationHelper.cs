/*
 * Builds the credentials for a fixed service user. The password field holds a SHA-1 hex digest of
 * today's date, a key and the date again, so the value changes each day. The culture field comes
 * from the current thread's UI culture.
 */
using System;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using PrilaVia.Utils;
using TellaLin.Core.Services.AuthenticationService.Dto;

namespace TellaLin.Datafox.BusinessLayer {
    internal static class AuthentificationHelper {
        public static TpAuthentication CreateAuthentication() {
            const string key = "<SERVICE_USER_KEY>";
            // The invariant short date pattern is MM/dd/yyyy, so the date text is the same on
            // every machine culture.
            string serviceDateString = TimeHelper.Today.ToString(CultureInfo.InvariantCulture.DateTimeFormat.ShortDatePattern, CultureInfo.InvariantCulture);

            return new TpAuthentication {
                TpUser = "datafox_serviceuser",
                TpHashedPwd = GetSha1Hash(serviceDateString + key + serviceDateString),
                Culture = Thread.CurrentThread.CurrentUICulture.Name
            };
        }

        public static string GetSha1Hash(string text) {
            SHA1CryptoServiceProvider sha1 = new SHA1CryptoServiceProvider();
            string output = string.Empty;
            // A null text is hashed as if it were an empty string.
            byte[] clear = Encoding.ASCII.GetBytes(text ?? string.Empty);

            byte[] crypted = sha1.ComputeHash(clear);

            foreach (byte b in crypted) {
                string element = Convert.ToString(b, 16);
                // Convert.ToString gives lowercase hex without padding, so 10 becomes "a" and is
                // padded to "0a". Each of the 20 digest bytes adds two characters, 40 in all.
                if (element.Length == 1) element = "0" + element;
                output += element;
            }

            return output;
        }
    }
}
