// Stands in for the maker's PrilaVia.Utils library (not available here): Md5Crypt, written from the
// tree's callers (password hashes).
using System.Security.Cryptography;
using System.Text;

namespace PrilaVia.Utils
{
    public static class Md5Crypt
    {
        /// <summary>
        /// The MD5 hash of the UTF-8 text as lower-case hex.
        /// </summary>
        public static string ComputeHash(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                var result = new StringBuilder();
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(text ?? string.Empty)))
                {
                    result.Append(b.ToString("x2"));
                }

                return result.ToString();
            }
        }
    }
}
