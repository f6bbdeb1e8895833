using System;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;
using Merge;
using Tordalio.Services.Security.Cryptography;

namespace LibraryExample
{
    /// <summary>
    /// Uses the three libraries together: protection, encryption, the describe model and its report.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            string protectedText = "merge password".Protect();
            Console.WriteLine("Protected: " + protectedText + " -> " + protectedText.Unprotect());

            Encryption.GenerateNewKeyIV();
            string encrypted = Encryption.Encrypt("booking 42");
            Console.WriteLine("Encrypted with a new key: " + encrypted + " -> " + Encryption.Decrypt(encrypted));

            var describeInfo = new DescribeInfo();
            describeInfo.DeserializeJson(System.IO.File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + "describe.json"));
            DescribeObjectList objects = describeInfo.DescribeObjects;
            Console.WriteLine("ns__Booking__c.ns__TotalCharges__c: type " + objects.GetFieldType("ns__Booking__c", "ns__TotalCharges__c") + ", scale " + objects.GetScale("ns__Booking__c", "ns__TotalCharges__c"));
            objects.PrettyPrintToDisk(new StringBuilder());
            Console.WriteLine("Describe report written to " + PendingAssigmentUtilities.GetTempDir());

            if (args.Length > 0 && args[0] == "--org")
            {
                UseTheOrg();
            }
        }

        /// <summary>
        /// An org image with a live session and with a dead one, renewed through AHWS, and the
        /// user's messages for the 401 and the 500 that the org answers.
        /// </summary>
        static void UseTheOrg()
        {
            var settings = ConfigurationManager.AppSettings;
            var client = new WebClient();
            client.Headers["Content-Type"] = "text/xml; charset=utf-8";
            client.Headers["SOAPAction"] = "\"\"";
            XNamespace api = "urn:partner.soap.sforce.com";
            var login = new XElement(api + "login", new XElement(api + "username", settings["SalesforceUserName"]), new XElement(api + "password", settings["SalesforcePasswordAndToken"]));
            XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
            var result = XDocument.Parse(client.UploadString(settings["SalesforceLoginUrl"], new XElement(soap + "Envelope", new XElement(soap + "Body", login)).ToString()));
            string sessionId = result.Descendants(api + "sessionId").First().Value, serverUrl = result.Descendants(api + "serverUrl").First().Value;

            string image = PendingAssigmentUtilities.GetSalesforceImageInBase64(settings["ImageUrl"], sessionId, "ns", serverUrl, "refresh", "client", "secret", true, settings["SalesforceOrgId"]);
            Console.WriteLine("Image with a live session: " + image);
            image = PendingAssigmentUtilities.GetSalesforceImageInBase64(settings["ImageUrl"], "dead-session", "ns", serverUrl, "refresh", "client", "secret", true, settings["SalesforceOrgId"]);
            Console.WriteLine("Image with a dead session, renewed through AHWS: " + image);

            foreach (var call in new[] { new[] { "dead-session", settings["ImageUrl"] }, new[] { sessionId, "https://syrotec.example/missing.png" } })
            {
                var request = WebRequest.Create(new Uri(serverUrl).GetLeftPart(UriPartial.Authority) + "/services/apexrest/ns/MergeImageService/");
                request.Method = "POST";
                request.Headers[HttpRequestHeader.Authorization] = "Bearer " + call[0];
                byte[] body = Encoding.UTF8.GetBytes("{\"imageURL\":\"" + call[1] + "\"}");
                request.GetRequestStream().Write(body, 0, body.Length);
                try
                {
                    request.GetResponse();
                }
                catch (WebException webEx)
                {
                    var message = PendingAssigmentUtilities.GetGenericErrorMessageBasedOnStatusCode(webEx);
                    Console.WriteLine((int)((HttpWebResponse)webEx.Response).StatusCode + ": " + message.UserErrorMessage + " (" + message.ActualErrorMessage + ")");
                }
            }
        }
    }
}
