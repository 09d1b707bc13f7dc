/*
 * Offers BCrypt hashing and verification with a random cost-12 salt, alongside a reversible
 * repeating-key XOR whose bytes travel as Base64. The Password pair keys the XOR with the given
 * salt alone. The other pair appends a key derived from the current UTC date, so decryption must
 * use the same salt on a day yielding the same key.
 */
using Core.Extensions;
using System;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;

namespace Anonymous.FormsCrossCutting.Helpers
{
    public class MyCryptoHelper
    {
        private static string GetRandomSalt()
        {
            return BCrypt.Net.BCrypt.GenerateSalt(12);
        }

        /// <summary>
        ///     Hash Password using BCrypt.net
        /// </summary>
        /// <param name="password">User password</param>
        /// <returns>Hashed user password</returns>
        public static string HashPassword(string password)
        {
            // A fresh salt on each call makes two hashes of one password differ; Verify reads the
            // salt back out of the stored hash.
            return BCrypt.Net.BCrypt.HashPassword(password, GetRandomSalt());
        }

        /// <summary>
        ///     Validate if password is correct
        /// </summary>
        /// <param name="password">User password</param>
        /// <param name="correctHash">Correct password</param>
        public static bool ValidatePassword(string password, string correctHash)
        {
            return BCrypt.Net.BCrypt.Verify(password, correctHash);
        }

        public static string EncryptPasswordWithSpecificSalt(string key, string salt)
        {
            return XOREncrypt(key, salt);
        }

        public static string DecryptPasswordWithSpecificSalt(string key, string salt)
        {
            return XORDecrypt(key, salt);
        }

        public static string EncryptWithSpecificSalt(string key, string salt)
        {
            var newSalt = salt + GetKey();
            return XOREncrypt(key, newSalt);
        }

        public static string DecryptWithSpecificSalt(string key, string salt)
        {
            var newSalt = salt + GetKey();
            return XORDecrypt(key, newSalt);
        }

        private static string XOREncrypt(string text, string key)
        {
            var byteText = Encoding.UTF8.GetBytes(text);
            var encrypted = new byte[byteText.Length];
            var keyIndex = 0;

            for (var i = 0; i < byteText.Length; i++)
            {
                // Each UTF-8 byte is XORed with a key character, cycling from the key's start; the
                // byte cast keeps only the low 8 bits, and the key must be non-empty.
                encrypted[i] = (byte)(byteText[i] ^ key[keyIndex]);
                keyIndex++;
                if (keyIndex == key.Length) keyIndex = 0;
            }
            return Convert.ToBase64String(encrypted);
        }

        private static string XORDecrypt(string text, string key)
        {
            var byteText = Convert.FromBase64String(text);
            var decrypted = new byte[byteText.Length];

            for (var i = 0; i < byteText.Length; i++)
                decrypted[i] = (byte)(byteText[i] ^ key[i % key.Length]);
            return Encoding.UTF8.GetString(decrypted);
        }

        private static string GetKey()
        {

            DateTime dt = DateTime.UtcNow;
            StringBuilder toEncode = new StringBuilder();
            // The key text is DayOfYear times Year, a dash and the month, written invariantly and
            // then Base64-encoded; it changes every UTC day.
            toEncode.Append((dt.DayOfYear * dt.Year).ToString(CultureInfo.InvariantCulture));
            toEncode.Append("-");
            toEncode.Append(dt.Month.ToString(CultureInfo.InvariantCulture));
            string toReturn = Convert.ToBase64String(toEncode.ToString().ToByteArray());
            toEncode.Clear();
            return toReturn;
        }
    }
}
