/*
 * Encrypts and decrypts strings with a symmetric algorithm in CBC mode, turning UTF-16 text into
 * Base64 ciphertext and back again. Overloads without key parameters use a process-wide key and
 * IV. The static constructor fills these with random values, and GenerateNewKeyIV can replace
 * them. The non-generic overloads use RijndaelManaged. Every Encrypt and Decrypt body runs under
 * one shared lock. After a key regeneration, text encrypted earlier no longer decrypts through the
 * shared-key overloads.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
namespace Tordalio.Services.Security.Cryptography {
    public static class Encryption {
        private static byte[] s_key = new byte[32];
        private static byte[] s_IV = new byte[16];
        private static object s_syncObj = new object();

        /// <summary>
        /// Runs once before the type is first used, so each process starts with its own random key
        /// and IV. Ciphertext from the shared-key overloads therefore does not carry over between
        /// runs.
        /// </summary>
        static Encryption() {
            GenerateNewKeyIV();
        }

        public static string Encrypt(string value, byte[] key, byte[] IV) {
            return Encrypt<RijndaelManaged>(value, key, IV);
        }

        public static string Encrypt(string value) {
            return Encrypt<RijndaelManaged>(value, s_key, s_IV);
        }

        public static string Encrypt<T>(string value) where T : SymmetricAlgorithm, new() {
            return Encrypt<T>(value, s_key, s_IV);
        }

        public static string Encrypt<T>(string value, byte[] key, byte[] IV) where T : SymmetricAlgorithm, new() {
            // Null, empty and whitespace-only input all give an empty string, so such values do
            // not round-trip.
            if (string.IsNullOrWhiteSpace(value)) {
                return string.Empty;
            }

            lock (s_syncObj) {
                byte[] result;
                // Example: "abc" becomes 6 UTF-16 bytes, which the default padding fills out to
                // one 16-byte Rijndael block. Base64 then encodes that block as 24 characters.
                byte[] encrypted = Encoding.Unicode.GetBytes(value);

                using (var alg = new T()) {
                    alg.Mode = CipherMode.CBC;
                    using (ICryptoTransform encryptor = alg.CreateEncryptor(key, IV)) {
                        using (var stream = new MemoryStream()) {
                            using (var crypto = new CryptoStream(stream, encryptor, CryptoStreamMode.Write)) {
                                crypto.Write(encrypted, 0, encrypted.Length);
                                // Writes the padded last block into the memory stream; calling
                                // ToArray before this would leave that block out.
                                crypto.FlushFinalBlock();
                                result = stream.ToArray();
                            }
                        }
                    }

                    alg.Clear();
                }

                return result.Length > 0 ? Convert.ToBase64String(result) : string.Empty;
            }
        }

        public static string Decrypt(string value, byte[] key, byte[] IV) {
            return Decrypt<RijndaelManaged>(value, key, IV);
        }

        public static string Decrypt(string value) {
            return Decrypt<RijndaelManaged>(value, s_key, s_IV);
        }

        public static string Decrypt<T>(string value) where T : SymmetricAlgorithm, new() {
            return Decrypt<T>(value, s_key, s_IV);
        }

        public static string Decrypt<T>(string value, byte[] key, byte[] IV) where T : SymmetricAlgorithm, new() {
            lock (s_syncObj) {
                byte[] rawValue = null;
                try {
                    // Input that is not valid Base64 comes back unchanged, so plain text passes
                    // through Decrypt untouched.
                    rawValue = Convert.FromBase64String(value);
                } catch (FormatException) {
                    return value;
                }

                if (rawValue == null) {
                    return string.Empty;
                }

                byte[] decrypted;
                int decryptedByteCount = 0;

                using (var alg = new T()) {
                    alg.Mode = CipherMode.CBC;
                    // Any failure while decrypting, such as a wrong key or IV or bad padding,
                    // turns into an empty string.
                    try {
                        using (ICryptoTransform decryptor = alg.CreateDecryptor(key, IV)) {
                            using (MemoryStream from = new MemoryStream(rawValue)) {
                                using (CryptoStream stream = new CryptoStream(from, decryptor, CryptoStreamMode.Read)) {
                                    // Removing padding only drops bytes, so the plaintext is never
                                    // longer than the ciphertext and this buffer is big enough.
                                    // The loop keeps reading until the stream reports no more
                                    // bytes.
                                    decrypted = new byte[rawValue.Length];
                                    int read;
                                    while ((read = stream.Read(decrypted, decryptedByteCount, decrypted.Length - decryptedByteCount)) > 0) {
                                        decryptedByteCount += read;
                                    }
                                }
                            }
                        }
                    } catch (Exception) {
                        return string.Empty;
                    }

                    alg.Clear();
                }

                if (decryptedByteCount > 0) {
                    string result = Encoding.Unicode.GetString(decrypted, 0, decryptedByteCount);
                    return StripTrailingNulls(result);
                }

                // When nothing was decrypted, the original Base64 input is returned instead of an
                // empty string.
                return value;
            }
        }

        /// <summary>
        /// Drops every NUL character anywhere in the string, not just at the end, by copying all
        /// other characters into a new builder.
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

        public static void GenerateNewKeyIV() {
            GenerateNewKeyIV<RijndaelManaged>();
        }

        /// <summary>
        /// Stores T's freshly generated key and IV in the shared fields used by the overloads
        /// without key parameters. Their lengths follow T's defaults, which are 32 and 16 bytes for
        /// RijndaelManaged.
        /// </summary>
        public static void GenerateNewKeyIV<T>() where T : SymmetricAlgorithm, new() {
            using (var rijndael = new T()) {
                rijndael.GenerateKey();
                rijndael.GenerateIV();
                s_key = rijndael.Key;
                s_IV = rijndael.IV;
            }
        }
    }
}
