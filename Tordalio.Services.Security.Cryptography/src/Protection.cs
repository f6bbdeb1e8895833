/*
 * Adds Protect and Unprotect extension methods on string. They encrypt UTF-16 text to Base64 with
 * RijndaelManaged and reverse it, using one key and IV held in static fields. Both methods hold a
 * shared lock while they run. GenerateNewKeyIV replaces the key and IV with random ones, so
 * protected text only unprotects while the same pair is still in place.
 */
using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;
namespace Tordalio.Services.Security.Cryptography {
    public static class Protection {
        private static byte[] s_key = new byte[32];
        private static byte[] s_IV = new byte[16];
        private static object s_syncObj = new object();

        public static string Protect(this string plaintext) {
            // Null, empty and whitespace-only text all become an empty string.
            if (String.IsNullOrWhiteSpace(plaintext)) {
                return String.Empty;
            }

            lock (s_syncObj) {

                using (RijndaelManaged rijndael = new RijndaelManaged()) {
                    byte[] bytes;
                    // No mode is set, so the algorithm's default CBC mode applies, which matches
                    // Unprotect.
                    using (ICryptoTransform encryptor = rijndael.CreateEncryptor(s_key, s_IV))
                    using (MemoryStream stream = new MemoryStream()) {
                        using (CryptoStream crypto = new CryptoStream(stream, encryptor, CryptoStreamMode.Write)) {
                            bytes = Encoding.Unicode.GetBytes(plaintext);
                            crypto.Write(bytes, 0, bytes.Length);
                            // The padded final block must be flushed before ToArray, or the
                            // returned ciphertext would lack its last block.
                            crypto.FlushFinalBlock();

                            byte[] encrypted = stream.ToArray();

                            return Convert.ToBase64String(encrypted);
                        }
                    }
                }

            }
        }

        public static string Unprotect(this string protectedText) {
            if (String.IsNullOrWhiteSpace(protectedText)) {
                return string.Empty;
            }

            lock (s_syncObj) {

                using (RijndaelManaged rijndael = new RijndaelManaged()) {
                    byte[] rawValue = null;
                    try {
                        rawValue = Convert.FromBase64String(protectedText);
                    } catch (FormatException) {
                        // Text that is not Base64 is handed back as is. Unlike Encryption.Decrypt,
                        // this method does not catch decryption errors such as a wrong key, so
                        // they reach the caller.
                        return protectedText;
                    }

                    if (rawValue == null) {
                        return string.Empty;
                    }

                    using (ICryptoTransform decryptor = rijndael.CreateDecryptor(s_key, s_IV))
                    using (MemoryStream from = new MemoryStream(rawValue)) {
                        using (CryptoStream stream = new CryptoStream(from, decryptor, CryptoStreamMode.Read)) {
                            // Sized to the ciphertext, since plaintext with its padding removed is
                            // never longer. decryptedByteCount tracks how much of the buffer holds
                            // real data.
                            byte[] decrypted = new byte[rawValue.Length];
                            int decryptedByteCount = 0, read;
                            while ((read = stream.Read(decrypted, decryptedByteCount, decrypted.Length - decryptedByteCount)) > 0) {
                                decryptedByteCount += read;
                            }
                            string result = Encoding.Unicode.GetString(decrypted, 0, decryptedByteCount);

                            return StripTrailingNulls(result);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes every NUL character wherever it sits, copying all other characters in order into
        /// a new string.
        /// </summary>
        private static string StripTrailingNulls(string value) {
            StringBuilder strippedText = new StringBuilder();
            foreach (char c in value) {
                if (c != 0) {
                    strippedText.Append(c);
                }
            }
            return strippedText.ToString();
        }

        /// <summary>
        /// Writes a fresh random key and IV, 32 and 16 bytes with RijndaelManaged's defaults, into
        /// the fields that Protect and Unprotect share.
        /// </summary>
        public static void GenerateNewKeyIV() {
            using (var rijndael = new RijndaelManaged()) {
                rijndael.GenerateKey();
                rijndael.GenerateIV();
                s_key = rijndael.Key;
                s_IV = rijndael.IV;
            }
        }
    }
}
