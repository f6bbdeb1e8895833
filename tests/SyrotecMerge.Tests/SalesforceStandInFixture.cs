/*
 * Starts a StandInServer on the data folder beside the test assembly and points the add-in's
 * Settings at it, so SOAP calls for both production and sandbox go to it. The constructor also
 * writes a config file holding the AHWS app settings, with the password kept in Protect form.
 * GetImageInBase64 loads that file as the config of a separate AppDomain, passes arguments and the
 * result through SetData and GetData, and unloads the domain afterwards. Dispose stops the server
 * and deletes the file, and SalesforceCollection shares one fixture across its tests.
 */
using System;
using System.IO;
using System.Security;
using MailMergePlugin.Properties;
using SalesforceStandIn;
using Xunit;

namespace SyrotecMerge.Tests
{
    /// <summary>
    /// The Salesforce stand-in started in-process on a free port, with the add-in's settings
    /// pointed at it.
    /// </summary>
    public class SalesforceStandInFixture : IDisposable
    {
        public const string UserName = "merge.user@syrotec.example";
        public const string Password = "Merge#2026";
        public const string Token = "PRODtok3n7Q";
        public const string SandboxUserName = "merge.user@syrotec.example.sandbox";
        public const string SandboxPassword = "Sandbox#2026";
        public const string SandboxToken = "SANDtok3n7Q";
        public const string OrgId = "00D5g000004ProdEAA";
        public const string ImageUrl = "https://syrotec.example/servlet/servlet.ImageServer?id=0155g000000LogoAAA";

        /// <summary>
        /// A new GUID in the name gives each fixture instance a file of its own in the shared temp
        /// folder.
        /// </summary>
        private readonly string _ahwsConfigFile = Path.Combine(Path.GetTempPath(), "SyrotecMerge.Tests." + Guid.NewGuid().ToString("N") + ".config");

        public SalesforceStandInFixture()
        {
            // CodeBase is a file URI, and LocalPath turns it into a directory path for the data
            // folder.
            string dir = Path.GetDirectoryName(new Uri(typeof(SalesforceStandInFixture).Assembly.CodeBase).LocalPath);
            Server = new StandInServer(Path.Combine(dir, "data"));
            Server.Start();
            // Settings.Default is process-wide, so every test that runs after this constructor
            // sees these values.
            Settings.Default["MailMergePlugin_SalesForce_SforceService"] = SoapUrl;
            Settings.Default["MailMergePlugin_SalesForce_SforceService_Sandbox"] = SoapUrl;
            Settings.Default["Salesforce_Namespace"] = "ns";
            Settings.Default["FederationServiceUrl"] = "";

            // Key and value pairs, read two at a time by the loop below.
            string[] ahws =
            {
                "AHWSBaseUrl", Server.BaseUrl, "AHWSAuthenticationEndpoint", "/ahws/oauth/token", "AHWSClientId", "syrotec-merge-service",
                "AHWSClientSecret", "ahws-s3cret-42", "AHWSMergeUsername", "merge.service@syrotec.example",
                "AHWSMergePassword", Tordalio.Services.Security.Cryptography.Protection.Protect("Service#2026"), "AHWSFDCProxyEndpoint", "/ahws/fdcproxy/"
            };
            string settings = "";
            for (int i = 0; i < ahws.Length; i += 2)
                settings += "<add key=\"" + ahws[i] + "\" value=\"" + SecurityElement.Escape(ahws[i + 1]) + "\" />";
            File.WriteAllText(_ahwsConfigFile, "<?xml version=\"1.0\"?><configuration><appSettings>" + settings + "</appSettings></configuration>");
        }

        public StandInServer Server { get; }

        public string SoapUrl { get { return Server.BaseUrl + StandInServer.SoapPath; } }

        /// <summary>The federation service's address, for Settings' FederationServiceUrl.</summary>
        public string FederationUrl { get { return Server.BaseUrl + "/adfs/"; } }

        /// <summary>
        /// PendingAssigmentUtilities.GetSalesforceImageInBase64 with the AHWS flow, run in an
        /// AppDomain whose config holds the AHWS app settings: under Mono, once a SOAP client has
        /// been made, ConfigurationManager.AppSettings no longer reads the test's own config.
        /// </summary>
        public string GetImageInBase64(string imageUrl, string sessionId, string serverUrl)
        {
            // The new domain shares this domain's base directory, for the same assemblies, and
            // takes the constructor's file as its configuration.
            var setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = _ahwsConfigFile };
            AppDomain domain = AppDomain.CreateDomain("AHWS", null, setup);
            try
            {
                domain.SetData("args", new[] { imageUrl, sessionId, serverUrl });
                // DoCallBack gets a static method, so no fixture instance has to cross into the
                // other domain; only string data crosses.
                domain.DoCallBack(GetImageInThisDomain);
                return (string)domain.GetData("result");
            }
            finally
            {
                // Unloading in finally removes the domain even when the call throws.
                AppDomain.Unload(domain);
            }
        }

        private static void GetImageInThisDomain()
        {
            var a = (string[])AppDomain.CurrentDomain.GetData("args");
            // The image URL, session ID and server URL are placed by position; the namespace,
            // tokens, flag and org ID are fixed.
            AppDomain.CurrentDomain.SetData("result", Merge.PendingAssigmentUtilities.GetSalesforceImageInBase64(a[0], a[1], "ns", a[2], "refresh-token", "client-id", "client-secret", true, OrgId));
        }

        public void Dispose()
        {
            // The server is stopped before its config file is deleted.
            Server.Stop();
            File.Delete(_ahwsConfigFile);
        }
    }

    /// <summary>Tests that use the stand-in share one server and run one at a time.</summary>
    [CollectionDefinition("Salesforce")]
    public class SalesforceCollection : ICollectionFixture<SalesforceStandInFixture>
    {
    }
}
