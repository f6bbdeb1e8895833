/*
 * Exercises the helper library without Word: encryption and data-protection round trips, parsing
 * of a Salesforce describe JSON into objects and fields, and the file, base64 and error-message
 * helpers in PendingAssigmentUtilities. Some checks read back files that the code under test
 * writes into the GetTempDir folder, picking the newest match by last write time because the glob
 * can match files from earlier runs. The error-message theory serves one canned HTTP response on a
 * free loopback port, so that a real WebException with a chosen status and body reaches
 * GetGenericErrorMessageBasedOnStatusCode.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Merge;
using Tordalio.Services.Security.Cryptography;
using Xunit;

namespace SyrotecMerge.Tests
{
    public class CryptographyTests
    {
        [Fact]
        public void EncryptionAndProtectionRoundTrip()
        {
            Assert.Equal("secret", Encryption.Decrypt(Encryption.Encrypt("secret")));
            // A 32-byte key and a 16-byte IV, the sizes that AES-256 uses.
            byte[] key = Enumerable.Range(1, 32).Select(i => (byte)i).ToArray(), iv = new byte[16];
            string withKey = Encryption.Encrypt("secret", key, iv);
            // An explicit key must give different ciphertext from the default key for the same
            // text.
            Assert.NotEqual(Encryption.Encrypt("secret"), withKey);
            Assert.Equal("secret", Encryption.Decrypt(withKey, key, iv));
            // TripleDES takes only the first 24 key bytes and an 8-byte IV, which match its
            // 192-bit key and 64-bit block.
            Assert.Equal("secret", Encryption.Decrypt<TripleDESCryptoServiceProvider>(Encryption.Encrypt<TripleDESCryptoServiceProvider>("secret", key.Take(24).ToArray(), new byte[8]), key.Take(24).ToArray(), new byte[8]));
            // Text that is not base64 comes back unchanged from Decrypt instead of throwing.
            Assert.Equal("not base64!", Encryption.Decrypt("not base64!"));
            // Protect and Unprotect are string extension methods and must round-trip as well.
            Assert.Equal("secret", "secret".Protect().Unprotect());
        }

        [Fact]
        public void GeneratedKeyReplacesTheDefault()
        {
            string before = Encryption.Encrypt<AesCryptoServiceProvider>("secret");
            Assert.NotEqual("secret", Encryption.Decrypt<AesCryptoServiceProvider>(before, new byte[32], new byte[16]));
            // The generated key and IV become the default for AES calls made without a key, so
            // later ciphertext differs from before and the keyless Decrypt still reads it.
            Encryption.GenerateNewKeyIV<AesCryptoServiceProvider>();
            string after = Encryption.Encrypt<AesCryptoServiceProvider>("secret");
            Assert.NotEqual(before, after);
            Assert.Equal("secret", Encryption.Decrypt<AesCryptoServiceProvider>(after));
        }
    }

    public class DescribeInfoTests
    {
        /// <summary>
        /// Two describe results: Booking, with one child relationship and three fields (a currency
        /// field with scale 2, an HTML textarea and a reference to Account), and Empty, with no
        /// children and an empty fields array.
        /// </summary>
        const string Json = @"[{""objectDescribeResult"":{""name"":""ns__Booking__c"",""label"":""Booking"",""childRelationships"":[{""field"":""ns__Booking__c"",""relationshipName"":""ns__Events__r"",""childSObject"":""ns__BookingEvent__c""}]},
            ""fields"":[{""fullFieldPath"":""ns__Total__c"",""fullFieldLabel"":""Total"",""fieldDescribe"":{""type"":""currency"",""scale"":2,""referenceTo"":[]}},
                        {""fullFieldPath"":""ns__Notes__c"",""fullFieldLabel"":""Notes"",""fieldDescribe"":{""type"":""textarea"",""htmlFormatted"":true}},
                        {""fullFieldPath"":""ns__Account__c"",""fullFieldLabel"":""Account"",""fieldDescribe"":{""type"":""reference"",""relationshipName"":""ns__Account__r"",""referenceTo"":[""Account""]}}]},
            {""objectDescribeResult"":{""name"":""Empty"",""label"":""Empty"",""childRelationships"":[]},""fields"":[]}]";

        [Fact]
        public void ParsesObjectsFieldsAndLookups()
        {
            var info = new DescribeInfo();
            info.DeserializeJson(Json);
            var booking = info.DescribeObjects[0];
            Assert.Equal("Booking", booking.Label);
            Assert.Equal("ns__BookingEvent__c", booking.ChildRelationships.Single().ChildSObject);
            // The currency field's empty referenceTo array comes back as null and counts as no
            // lookup; the Account field keeps its array and does count as one.
            Assert.Null(booking.PrimaryFields[0].ReferenceTo);
            Assert.False(booking.PrimaryFields[0].fieldIsChildParent());
            // The JSON boolean true surfaces as the string "True".
            Assert.Equal("True", booking.PrimaryFields[1].HtmlFormatted);
            Assert.Equal(new[] { "Account" }, booking.PrimaryFields[2].ReferenceTo);
            Assert.True(booking.PrimaryFields[2].fieldIsChildParent());
            // An empty fields array also yields null PrimaryFields, not an empty list.
            Assert.Null(info.DescribeObjects[1].PrimaryFields);

            var list = info.DescribeObjects;
            // Lookups go by object and field API name; an unknown field falls back to type "STR"
            // and scale "0", even on an object that has no fields.
            Assert.Equal("currency", list.GetFieldType("ns__Booking__c", "ns__Total__c"));
            Assert.Equal("2", list.GetScale("ns__Booking__c", "ns__Total__c"));
            Assert.Equal("STR", list.GetFieldType("ns__Booking__c", "Missing"));
            Assert.Equal("0", list.GetScale("Empty", "Missing"));

            // PrettyPrintToDisk appends the report to the given builder and writes the same text
            // to a *.describe.txt file; name, label and type run together with no separators.
            var report = list.PrettyPrintToDisk(new StringBuilder()).ToString();
            var written = new DirectoryInfo(PendingAssigmentUtilities.GetTempDir()).GetFiles("*.describe.txt").OrderBy(f => f.LastWriteTimeUtc).Last();
            Assert.Equal(report, File.ReadAllText(written.FullName));
            Assert.Contains("Name: ns__Total__cLabel: TotalType: currency", report);
        }
    }

    public class PendingAssigmentUtilitiesTests
    {
        [Fact]
        public void Base64RoundTripAndBadInput()
        {
            Assert.Equal("user@example.com", PendingAssigmentUtilities.DecodeFrom64(PendingAssigmentUtilities.EncodeToBase64("user@example.com")));
            // Both failures surface as a plain Exception with a fixed message: decoding non-base64
            // text and encoding null.
            Assert.Equal("Error in decoding data.", Assert.Throws<Exception>(() => PendingAssigmentUtilities.DecodeFrom64("%%%")).Message);
            Assert.Equal("Error in encoding data.", Assert.Throws<Exception>(() => PendingAssigmentUtilities.EncodeToBase64(null)).Message);
        }

        [Fact]
        public void FilesInTheTempFolder()
        {
            Assert.EndsWith(".docx", PendingAssigmentUtilities.TempFilepath());
            // WriteContentToFile returns the path it wrote to, and the content reads back as
            // UTF-8.
            string path = PendingAssigmentUtilities.WriteContentToFile("{}");
            Assert.Equal("{}", Encoding.UTF8.GetString(PendingAssigmentUtilities.ReadFileToByteArray(path)));
            path = PendingAssigmentUtilities.WriteContentByteArrayToFile(new byte[] { 1, 2 }, ".bin");
            Assert.Equal(new byte[] { 1, 2 }, PendingAssigmentUtilities.ReadFileToByteArray(path));
            // A missing file gives null rather than an exception.
            Assert.Null(PendingAssigmentUtilities.ReadFileToByteArray(path + ".missing"));
            PendingAssigmentUtilities.WriteMergeFieldsToDisk(new[] { "Name", "ns__Total__c" }.ToList());
            var written = new DirectoryInfo(PendingAssigmentUtilities.GetTempDir()).GetFiles("*.mergeFields.txt").OrderBy(f => f.LastWriteTimeUtc).Last();
            // A header line, then one field per line, with every line ending in "\n".
            Assert.Equal("The merge fields \nName\nns__Total__c\n", File.ReadAllText(written.FullName));
            // ErrorLogEvent only has to finish here without throwing.
            PendingAssigmentUtilities.ErrorLogEvent(new Exception("logged"), "{}");
        }

        [Fact]
        public void RequiredContentStopsAtTheMarker()
        {
            // The text is cut at the first marker with its leading space kept; with no marker, the
            // whole string comes back.
            Assert.Equal(" ns__Missing__c", PendingAssigmentUtilities.GetRequiredContentFromActualError(" ns__Missing__c\n(line 1)", "\n"));
            Assert.Equal("no marker", PendingAssigmentUtilities.GetRequiredContentFromActualError("no marker", "\n"));
        }

        /// <summary>
        /// A 404 maps to fixed not-found text. A 500 whose APEX error carries a QueryException
        /// becomes the missing-field message; the field name keeps its leading space, so two spaces
        /// follow the colon. Any other 500 gets the generic text. In every case the raw body is
        /// kept as ActualErrorMessage.
        /// </summary>
        [Theory]
        [InlineData(404, "", "Not Found: The server can't find the requested resource.")]
        [InlineData(500, "[{\"errorCode\":\"APEX_ERROR\",\"message\":\"System.QueryException: Field not found: ns__Gone__c\\n(System Code)\"}]", "Merge Process is interrupted. Error: Field not found:  ns__Gone__c")]
        [InlineData(500, "[{\"errorCode\":\"APEX_ERROR\",\"message\":\"Something else\"}]", "Internal Server Error: Something went wrong. Please try again after sometime and if the issue still persists, contact Syrotec Support.")]
        public void UserMessageForAFailedCall(int status, string body, string expected)
        {
            int port = FreePort();
            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
                listener.Start();
                // The listener answers exactly one request on a background task, so each theory
                // case makes just one call.
                Task.Run(() =>
                {
                    var context = listener.GetContext();
                    context.Response.StatusCode = status;
                    byte[] bytes = Encoding.UTF8.GetBytes(body);
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    context.Response.Close();
                });
                // Both status codes make GetResponse throw, and the exception carries the response
                // that the helper reads.
                var webEx = Assert.Throws<WebException>(() => WebRequest.Create("http://127.0.0.1:" + port + "/").GetResponse());
                var message = PendingAssigmentUtilities.GetGenericErrorMessageBasedOnStatusCode(webEx);
                Assert.Equal(expected, message.UserErrorMessage);
                Assert.Equal(body, message.ActualErrorMessage);
            }
        }

        /// <summary>
        /// Binding port 0 lets the system pick a free loopback port, which is released again for
        /// HttpListener to use.
        /// </summary>
        internal static int FreePort()
        {
            var l = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }
    }
}
