// Stand-in for Salesforce (partner SOAP API, the package's Apex REST services) and its sign-in
// services (AHWS token service and FDC proxy, Windows federation service), on 127.0.0.1: this
// machine has no Salesforce org or sign-in service to reach.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SalesforceStandIn
{
    public class StandInServer
    {
        public const string SoapPath = "/services/Soap/u/59.0";
        private const string InvalidSession = "[{\"message\":\"Session expired or invalid\",\"errorCode\":\"INVALID_SESSION_ID\"}]";
        private static readonly XNamespace Env = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Api = "urn:partner.soap.sforce.com";
        private static readonly XNamespace Sob = "urn:sobject.partner.soap.sforce.com";
        private static readonly XNamespace Flt = "urn:fault.partner.soap.sforce.com";
        private static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";

        private readonly OrgData _org;
        private readonly HttpListener _listener = new HttpListener();
        private readonly ConcurrentDictionary<string, OrgUser> _sessions = new ConcurrentDictionary<string, OrgUser>();
        private readonly ConcurrentDictionary<string, bool> _ahwsTokens = new ConcurrentDictionary<string, bool>();

        /// <param name="port">0 picks a free port.</param>
        public StandInServer(string dataDir, int port = 0)
        {
            _org = new OrgData(dataDir);
            if (port == 0)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            BaseUrl = "http://127.0.0.1:" + port;
            _listener.Prefixes.Add(BaseUrl + "/");
        }

        public string BaseUrl { get; private set; }

        /// <summary>The data served; tests may change it, e.g. the federation's users.</summary>
        public OrgData Org { get { return _org; } }

        public void Start()
        {
            _listener.Start();
            new Thread(() =>
            {
                while (_listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = _listener.GetContext(); }
                    catch (Exception) { return; }
                    ThreadPool.QueueUserWorkItem(_ => Handle(context));
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            _listener.Stop();
            _listener.Close();
        }

        /// <summary>A live session of the user's org, as login issues it.</summary>
        public string NewSession(OrgUser user)
        {
            // Sessions issued here never expire and are never logged out, unlike Salesforce
            // sessions, which time out.
            string sessionId = user.orgId + "!" + Guid.NewGuid().ToString("N");
            _sessions[sessionId] = user;
            return sessionId;
        }

        private void Handle(HttpListenerContext context)
        {
            var request = context.Request;
            string path = request.Url.AbsolutePath;
            string body = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
            try
            {
                if (request.HttpMethod == "POST" && path.StartsWith("/services/Soap/u/"))
                    Soap(context, body);
                else if (request.HttpMethod == "GET" && (path == "/services/apexrest/MergeMetadataService/" || path == "/services/apexrest/ns/MergeMetadataService/"))
                {
                    if (Bearer(request) == null)
                        Json(context, 401, InvalidSession);
                    else
                        Json(context, 200, _org.MetadataJson());
                }
                else if (request.HttpMethod == "POST" && (path == "/services/apexrest/MergeImageService/" || path == "/services/apexrest/ns/MergeImageService/"))
                    Image(context, body);
                else if (request.HttpMethod == "POST" && path == "/ahws/oauth/token")
                    AhwsToken(context, body);
                else if (request.HttpMethod == "POST" && path.StartsWith("/ahws/fdcproxy/"))
                    FdcProxy(context, path.Substring("/ahws/fdcproxy/".Length));
                else if (request.HttpMethod == "GET" && path == "/adfs/FederationMetadata/2007-06/FederationMetadata.xml")
                    Reply(context, 200, "text/xml; charset=utf-8", "<EntityDescriptor xmlns=\"urn:oasis:names:tc:SAML:2.0:metadata\" entityID=\"" + BaseUrl + "/adfs/services/trust\"/>");
                else if (request.HttpMethod == "GET" && path == "/adfs/sessions")
                    Federation(context, request.QueryString["user"] ?? "");
                else
                    Json(context, 404, "[{\"message\":\"Could not find a match for URL\",\"errorCode\":\"NOT_FOUND\"}]");
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e);
                Reply(context, 500, "text/plain", e.Message);
            }
        }

        private OrgUser Bearer(HttpListenerRequest request)
        {
            string auth = request.Headers["Authorization"] ?? "";
            OrgUser user;
            return auth.StartsWith("Bearer ") && _sessions.TryGetValue(auth.Substring(7), out user) ? user : null;
        }

        private void Soap(HttpListenerContext context, string body)
        {
            var envelope = XDocument.Parse(body).Root;
            var call = envelope.Element(Env + "Body").Elements().First();
            var header = envelope.Element(Env + "Header");
            string sessionId = header == null ? null : header.Descendants(Api + "sessionId").Select(e => e.Value).FirstOrDefault();
            string op = call.Name.LocalName;
            OrgUser user;
            try
            {
                // describeGlobal and describeSObjects answer with only a few of the elements
                // Salesforce returns: names, labels, custom flags, references, relationship names
                // and types.
                object result;
                if (op == "login")
                    result = Login((string)call.Element(Api + "username"), (string)call.Element(Api + "password"));
                else if (sessionId == null || !_sessions.TryGetValue(sessionId, out user))
                    throw new ApiFault("INVALID_SESSION_ID", "Invalid Session ID found in SessionHeader: Illegal Session");
                else if (op == "query")
                    result = Query((string)call.Element(Api + "queryString"));
                else if (op == "describeGlobal")
                    result = new XElement(Api + "result", new XElement(Api + "encoding", "UTF-8"), new XElement(Api + "maxBatchSize", 200),
                        _org.Schema.Select(o => new XElement(Api + "sobjects", new XElement(Api + "custom", o.Custom), new XElement(Api + "label", o.label), new XElement(Api + "name", o.name))));
                else if (op == "describeSObjects")
                    result = call.Elements(Api + "sObjectType").Select(e => DescribeSObject(e.Value)).ToList();
                else
                    throw new ApiFault("UNKNOWN_EXCEPTION", "Unsupported call: " + op);
                var response = new XElement(Env + "Envelope", new XAttribute(XNamespace.Xmlns + "soapenv", Env), new XAttribute(XNamespace.Xmlns + "xsi", Xsi),
                    new XElement(Env + "Body", new XElement(Api + (op + "Response"), new XAttribute("xmlns", Api.NamespaceName), result)));
                Reply(context, 200, "text/xml; charset=utf-8", response.ToString(SaveOptions.DisableFormatting));
            }
            catch (ApiFault e)
            {
                // Codes not named here, UNKNOWN_EXCEPTION included, become an InvalidSObjectFault,
                // whereas Salesforce reports UNKNOWN_EXCEPTION as an UnexpectedErrorFault.
                string faultType = e.Code == "INVALID_LOGIN" ? "LoginFault" : e.Code == "INVALID_SESSION_ID" ? "UnexpectedErrorFault" : e.Code == "INVALID_FIELD" ? "InvalidFieldFault" : e.Code == "MALFORMED_QUERY" ? "MalformedQueryFault" : "InvalidSObjectFault";
                var fault = new XElement(Env + "Envelope", new XAttribute(XNamespace.Xmlns + "soapenv", Env), new XAttribute(XNamespace.Xmlns + "sf", Flt), new XAttribute(XNamespace.Xmlns + "xsi", Xsi),
                    new XElement(Env + "Body", new XElement(Env + "Fault",
                        new XElement("faultcode", "sf:" + e.Code),
                        new XElement("faultstring", e.Code + ": " + e.Message),
                        new XElement("detail", new XElement(Flt + faultType, new XAttribute(Xsi + "type", "sf:" + faultType),
                            new XElement(Flt + "exceptionCode", e.Code), new XElement(Flt + "exceptionMessage", e.Message))))));
                Reply(context, 500, "text/xml; charset=utf-8", fault.ToString(SaveOptions.DisableFormatting));
            }
        }

        private XElement Login(string userName, string password)
        {
            // Only the password followed by the security token is accepted, whereas Salesforce
            // also takes the bare password from trusted IP ranges.
            var user = _org.Users.FirstOrDefault(u => string.Equals(u.userName, userName, StringComparison.OrdinalIgnoreCase) && u.password + u.token == password);
            if (user == null)
                throw new ApiFault("INVALID_LOGIN", "Invalid username, password, security token; or user locked out.");
            // passwordExpired is always false, and the userInfo, sandbox and other elements of a
            // Salesforce login result are left out.
            return new XElement(Api + "result",
                new XElement(Api + "passwordExpired", false),
                new XElement(Api + "serverUrl", BaseUrl + SoapPath + "/" + user.orgId),
                new XElement(Api + "sessionId", NewSession(user)),
                new XElement(Api + "userId", user.userId));
        }

        private XElement Query(string queryString)
        {
            SchemaObject obj;
            var rows = Soql.Run(_org, queryString, out obj);
            // All rows come back in one batch, with done true and a nil queryLocator. Salesforce
            // splits large results into batches, setting done to false and giving a locator for
            // queryMore.
            return new XElement(Api + "result",
                new XElement(Api + "done", true),
                new XElement(Api + "queryLocator", new XAttribute(Xsi + "nil", true)),
                rows.Select(row => new XElement(Api + "records",
                    new XElement(Sob + "type", obj.name),
                    row.Select(kv => kv.Value == null ? new XElement(Sob + kv.Key, new XAttribute(Xsi + "nil", true)) : new XElement(Sob + kv.Key, kv.Value)))),
                new XElement(Api + "size", rows.Count));
        }

        private XElement DescribeSObject(string name)
        {
            var obj = _org.Object(name);
            if (obj == null)
                throw new ApiFault("INVALID_TYPE", "sObject type '" + name + "' is not supported.");
            return new XElement(Api + "result",
                _org.ChildRelationships(obj).Select(c => new XElement(Api + "childRelationships",
                    new XElement(Api + "childSObject", c.childSObject), new XElement(Api + "field", c.field), new XElement(Api + "relationshipName", c.relationshipName))),
                new XElement(Api + "custom", obj.Custom),
                new[] { obj.Field("Id") }.Concat(obj.fields).Select(f => new XElement(Api + "fields",
                    new XElement(Api + "custom", f.Custom),
                    new XElement(Api + "label", f.label),
                    new XElement(Api + "name", f.name),
                    (f.referenceTo ?? new string[0]).Select(r => new XElement(Api + "referenceTo", r)),
                    f.RelationshipName == null ? null : new XElement(Api + "relationshipName", f.RelationshipName),
                    new XElement(Api + "type", f.Type))),
                new XElement(Api + "label", obj.label),
                new XElement(Api + "name", obj.name));
        }

        private void Image(HttpListenerContext context, string body)
        {
            string base64;
            if (Bearer(context.Request) == null)
                Json(context, 401, InvalidSession);
            else if (_org.Images.TryGetValue((string)JObject.Parse(body)["imageURL"] ?? "", out base64))
                Json(context, 200, JsonConvert.SerializeObject(base64));
            else
                Json(context, 500, JsonConvert.SerializeObject(new[] { new { errorCode = "APEX_ERROR", message = "System.NullPointerException: Attempt to de-reference a null object\n\nClass.MergeImageService.getImage: line 12, column 1" } }));
        }

        private void AhwsToken(HttpListenerContext context, string body)
        {
            var grant = JObject.Parse(body);
            var a = _org.Ahws;
            if ((string)grant["grant_type"] == "password" && (string)grant["client_id"] == (string)a["clientId"] && (string)grant["client_secret"] == (string)a["clientSecret"]
                && (string)grant["username"] == (string)a["userName"] && (string)grant["password"] == (string)a["password"])
            {
                string token = "ahws." + Guid.NewGuid().ToString("N");
                _ahwsTokens[token] = true;
                Json(context, 200, JsonConvert.SerializeObject(new { access_token = token, token_type = "Bearer", expires_in = 3600 }));
            }
            else
                Json(context, 400, "{\"error\":\"invalid_grant\",\"error_description\":\"authentication failure\"}");
        }

        private void FdcProxy(HttpListenerContext context, string orgId)
        {
            string auth = context.Request.Headers["Authorization"] ?? "";
            var user = _org.Users.FirstOrDefault(u => u.orgId == orgId);
            if (!auth.StartsWith("OAuth ") || !_ahwsTokens.ContainsKey(auth.Substring(6)))
                Json(context, 401, "{\"error\":\"invalid_token\",\"error_description\":\"access token is invalid or expired\"}");
            else if (user == null)
                Json(context, 404, "{\"error\":\"unknown_org\",\"error_description\":\"no such org: " + orgId + "\"}");
            else
                Json(context, 200, JsonConvert.SerializeObject(new { access_token = NewSession(user), instance_url = BaseUrl }));
        }

        private void Federation(HttpListenerContext context, string windowsUser)
        {
            string shortName = windowsUser.Substring(windowsUser.IndexOf('\\') + 1);
            var entry = _org.Federation["windowsUsers"].FirstOrDefault(e =>
                string.Equals((string)e["windowsUser"], windowsUser, StringComparison.OrdinalIgnoreCase) || string.Equals((string)e["windowsUser"], shortName, StringComparison.OrdinalIgnoreCase));
            var user = entry == null ? null : _org.Users.FirstOrDefault(u => u.userName == (string)entry["orgUser"]);
            if (user == null)
                Json(context, 403, "{\"error\":\"access_denied\",\"error_description\":\"MSIS7068: Access denied.\"}");
            else
                Json(context, 200, JsonConvert.SerializeObject(new { serverUrl = BaseUrl + SoapPath + "/" + user.orgId, sessionId = NewSession(user) }));
        }

        private static void Json(HttpListenerContext context, int status, string json)
        {
            Reply(context, status, "application/json; charset=utf-8", json);
        }

        private static void Reply(HttpListenerContext context, int status, string contentType, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            var response = context.Response;
            response.StatusCode = status;
            response.ContentType = contentType;
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.Close();
        }
    }
}
