// Stand-in for Crypt of the maker's crypt library (de.prilavia.low.crypt.AraCrypt, not to be had),
// written from its callers in 012 (RegDatabaseEntries, RegProxySettings), which keep connection
// strings and the proxy password in the INI file as BinToHex(BinaryTransform(key, text)).
// This is our own transform, not the maker's: each char is XORed with a byte of a stream derived
// from the key (SHA-256 of key and block number), so applying it twice with the same key gives the
// text back. BinToHex writes the UTF-8 bytes of a string as hex digits; HexToBin reads them back.
using System;
using System.Security.Cryptography;
using System.Text;

namespace de.prilavia.low.crypt.AraCrypt
{
    public class Crypt
    {
        public string BinaryTransform(string key, string data)
        {
            if (data == null)
            {
                return null;
            }
            var result = new StringBuilder(data.Length);
            using (var sha = SHA256.Create())
            {
                byte[] block = null;
                for (var i = 0; i < data.Length; i++)
                {
                    if (i % 32 == 0)
                    {
                        block = sha.ComputeHash(Encoding.UTF8.GetBytes((key ?? string.Empty) + ":" + (i / 32)));
                    }
                    result.Append((char)(data[i] ^ block[i % 32]));
                }
            }
            return result.ToString();
        }

        public string BinToHex(string data)
        {
            if (data == null)
            {
                return null;
            }
            var result = new StringBuilder();
            foreach (var b in Encoding.UTF8.GetBytes(data))
            {
                result.Append(b.ToString("X2"));
            }
            return result.ToString();
        }

        public string HexToBin(string hex)
        {
            if (hex == null)
            {
                return null;
            }
            var bytes = new byte[hex.Length / 2];
            for (var i = 0; i < bytes.Length; i++)
            {
                bytes[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            }
            return Encoding.UTF8.GetString(bytes);
        }
    }
}
