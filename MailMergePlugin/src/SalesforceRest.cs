using System;
using System.IO;
using System.Net;
using MailMergePlugin.SalesForce;

namespace MailMergePlugin
{
    /// <summary>
    /// Calls to the package's Apex REST services on the instance of the current session.
    /// </summary>
    public static class SalesforceRest
    {
        /// <summary>
        /// Builds the GET request for the org's describe JSON, e.g.
        /// https://instance/services/apexrest/ns/MergeMetadataService/ with the session as Bearer.
        /// </summary>
        public static HttpWebRequest QueryForMetadata(LoginResult loginResult, string nameSpace)
        {
            string baseUrl = new Uri(loginResult.serverUrl).GetLeftPart(UriPartial.Authority);
            string servicePath = string.IsNullOrEmpty(nameSpace) ? "/services/apexrest/MergeMetadataService/" : "/services/apexrest/" + nameSpace + "/MergeMetadataService/";

            var request = (HttpWebRequest)WebRequest.Create(baseUrl + servicePath);
            request.Method = "GET";
            request.Accept = "application/json";
            request.Headers.Add(HttpRequestHeader.Authorization, "Bearer " + loginResult.sessionId);
            return request;
        }

        /// <summary>
        /// Sends the request and returns the response body, or null when the body is empty.
        /// </summary>
        public static string ReadResponse(HttpWebRequest request)
        {
            using (WebResponse response = request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream()))
            {
                string body = reader.ReadToEnd();
                return body.Length == 0 ? null : body;
            }
        }
    }
}
