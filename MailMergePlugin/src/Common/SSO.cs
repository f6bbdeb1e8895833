using System;
using System.IO;
using System.Net;
using MailMergePlugin.Properties;
using MailMergePlugin.SalesForce;
using Newtonsoft.Json.Linq;

namespace MailMergePlugin.Common
{
    /// <summary>
    /// Windows single sign-on: the federation service named by Settings.FederationServiceUrl
    /// issues an org session for the current Windows user.
    /// </summary>
    public class SSO
    {
        private const string MetadataPath = "FederationMetadata/2007-06/FederationMetadata.xml";
        private const string SessionPath = "sessions?user=";

        /// <summary>
        /// The host of the federation service, or "" when none is configured.
        /// </summary>
        public string ConnectedServer
        {
            get
            {
                string url = Settings.Default.FederationServiceUrl;
                return string.IsNullOrEmpty(url) ? "" : new Uri(url).Host;
            }
        }

        /// <summary>
        /// True when the federation service answers its metadata request.
        /// </summary>
        public bool IsFederationServiceConfigured()
        {
            try
            {
                using (var response = (HttpWebResponse)CreateRequest(MetadataPath).GetResponse())
                {
                    return response.StatusCode == HttpStatusCode.OK;
                }
            }
            catch (WebException)
            {
                return false;
            }
        }

        /// <summary>
        /// The org session the federation service issues for the current Windows user; null when
        /// the service refuses the user.
        /// </summary>
        public LoginResult TryLogin()
        {
            string windowsUser = Environment.UserDomainName + "\\" + Environment.UserName;
            try
            {
                using (var response = CreateRequest(SessionPath + Uri.EscapeDataString(windowsUser)).GetResponse())
                using (var reader = new StreamReader(response.GetResponseStream()))
                {
                    JObject session = JObject.Parse(reader.ReadToEnd());
                    return new LoginResult { serverUrl = (string)session["serverUrl"], sessionId = (string)session["sessionId"] };
                }
            }
            catch (WebException e)
            {
                var response = e.Response as HttpWebResponse;
                if (response == null || (response.StatusCode != HttpStatusCode.Unauthorized && response.StatusCode != HttpStatusCode.Forbidden))
                {
                    throw;
                }
                return null;
            }
        }

        /// <summary>
        /// Writes the exception and the payload to the event log, as the merge service does.
        /// </summary>
        public void LogEvent(Exception ex, string payload)
        {
            Merge.PendingAssigmentUtilities.ErrorLogEvent(ex, payload);
        }

        private static HttpWebRequest CreateRequest(string relativePath)
        {
            var baseUri = new Uri(Settings.Default.FederationServiceUrl.TrimEnd('/') + "/");
            var request = (HttpWebRequest)WebRequest.Create(new Uri(baseUri, relativePath));
            request.UseDefaultCredentials = true;
            return request;
        }
    }
}
