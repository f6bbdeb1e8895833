/*
 * Wraps the HTTP calls and helpers used during a merge: it fetches an image from an org's Apex
 * REST service, renews access tokens, turns failed web responses into user-facing messages, writes
 * temporary and debug files, converts base64 and logs to the Windows event log.
 * GetSalesforceImageInBase64 ties most of this together. On an unauthorized or session error it
 * calls GetNewAccessToken and calls itself again with the new token. GetNewAccessToken either
 * redeems a refresh token directly or, when the new-flow flag is set, chains GetAHWSAccessToken
 * into GetSalesforceAccessToken. GetGenericErrorMessageBasedOnStatusCode reads the failed response
 * body and picks a template from Constants.ErrorMessageBasedOnCode, which
 * GetErrorMessageBasedOnErrorType then formats. Each method that sends a request first sets the
 * process-wide ServicePointManager.SecurityProtocol.
 */
using Tordalio.Services.Security.Cryptography;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using static MergeUtilities.Constants;

namespace Merge
{
    public class PendingAssigmentUtilities
    {
        /// <summary>
        /// Pairs the template text shown to the user with the raw response body it was chosen from.
        /// Both properties stay null when the exception carries no HTTP response.
        /// </summary>
        public class ErrorMessageResponse
        {
            public string UserErrorMessage { get; set; }
            public string ActualErrorMessage { get; set; }
        }

        /// <summary>
        /// Shape of one element of the JSON error array read on a 500 response. Json.NET matches
        /// these properties to the body's keys without regard to case, so "message" fills Message.
        /// </summary>
        public class WebExceptionResponse
        {
            public string ErrorCode { get; set; }
            public string Message { get; set; }
        }
        /// <summary>
        /// Raised when a token endpoint answers with an "error" field, or when the unprotected
        /// password is empty. Because it is private, code outside this class can only catch it as
        /// Exception.
        /// </summary>
        private class RefreshTokenException : Exception
        {
            public RefreshTokenException() { }

            public RefreshTokenException(string message)
                : base(message)
            {
            }

            public RefreshTokenException(string message, Exception innerException)
                : base(message, innerException)
            {
            }
        }

        /// <summary>
        /// Returns a fresh access token by one of two routes. With the flag set, refreshToken,
        /// clientId and clientSecret are not used, and the token comes from the two-step chain in
        /// GetNewAccesstoken for orgId. Otherwise orgId is not used, and the refresh token is
        /// redeemed at the Salesforce OAuth token endpoint. A non-2xx reply surfaces as a
        /// WebException from GetResponse. A 2xx reply that carries an "error" field throws
        /// RefreshTokenException with the error_description text.
        /// </summary>
        private static string GetNewAccessToken(string refreshToken, string clientId, string clientSecret, bool isEnableNewMergeServiceAuthFlow = false, string orgId = "")
        {
            var responseString = string.Empty;
            var newAccessToken = string.Empty;

            if (isEnableNewMergeServiceAuthFlow)
            {
                newAccessToken = GetNewAccesstoken(isEnableNewMergeServiceAuthFlow, orgId);
            }
            else
            {
                // This setting is process-wide: it applies to every request made afterwards in
                // this AppDomain, not only to this one.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                // All four grant values travel in the query string, and no request body is written
                // for this POST.
                var query = "?grant_type=refresh_token&client_id=" + clientId + "&client_secret=" + clientSecret + "&refresh_token=" + refreshToken;
                var loginUri = "https://login.salesforce.com/services/oauth2/token" + query;

                // Create a web request
                var loginReq = (HttpWebRequest)WebRequest.Create(loginUri);

                // Specify content and request type
                loginReq.ContentType = "application/json; charset=utf-8";

                // Specify we're using a POST method

                loginReq.Method = "POST";
                loginReq.Accept = "application/json"; // Response type
                // Post the request and get a response
                using (StreamReader stream = new StreamReader(((HttpWebResponse)loginReq.GetResponse()).GetResponseStream()))
                {
                    responseString = stream.ReadToEnd();
                    stream.Close();
                }
                // Convert the response to a JObject
                JObject errorAuthResponse = JObject.Parse(responseString);
                // Indexing a JObject returns null for an absent key, so a reply without "error"
                // passes the check below.
                JToken errorToken = errorAuthResponse["error"];
                JToken errorDescription = errorAuthResponse["error_description"];
                JToken accessToken = errorAuthResponse["access_token"];
                // A JSON null in "error" is treated as success, the same as an absent key.
                if (errorToken != null && errorToken.Type != JTokenType.Null)
                {
                    throw new RefreshTokenException(errorDescription.Value<string>());
                }
                newAccessToken = accessToken.Value<string>();
            }

            return newAccessToken;
        }

        /// <summary>
        /// True only for an HTTP 401. Timeouts, name-resolution failures and every other status
        /// return false, so the caller does not retry them.
        /// </summary>
        private static bool IsUnauthorized(WebException webEx)
        {
            if (webEx.Status == WebExceptionStatus.ProtocolError)
            {
                var response = webEx.Response as HttpWebResponse;
                if (response != null && response.StatusCode == HttpStatusCode.Unauthorized)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// New-flow token chain. It first obtains a token from the AHWS endpoint using configured
        /// credentials, then exchanges that token through the org's proxy endpoint for a Salesforce
        /// token. An exception from either step propagates unchanged.
        /// </summary>
        private static string GetNewAccesstoken(bool isEnableNewMergeServiceAuthFlow, string orgId)
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            string tempAHWSAccessToken, salesforceAccessToken = string.Empty;

            tempAHWSAccessToken = GetAHWSAccessToken();
            salesforceAccessToken = GetSalesforceAccessToken(tempAHWSAccessToken, orgId);

            return salesforceAccessToken;
        }

        /// <summary>
        /// This method returns the AHWS Authentication Token using Client Id and Client Secret from Config.
        /// </summary>
        /// <returns></returns>
        private static string GetAHWSAccessToken()
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            var token = string.Empty;

            // Every AppSettings key read here must exist. A missing key yields null, and
            // ToString() then throws NullReferenceException.
            var ahwsBaseUri = ConfigurationManager.AppSettings["AHWSBaseUrl"].ToString();
            var ahwsAuthenticationEndpoint = ConfigurationManager.AppSettings["AHWSAuthenticationEndpoint"].ToString();

            var ahwsClientId = ConfigurationManager.AppSettings["AHWSClientId"].ToString();
            var ahwsClientsecret = ConfigurationManager.AppSettings["AHWSClientSecret"].ToString();
            var username = ConfigurationManager.AppSettings["AHWSMergeUsername"].ToString();
            // The stored password goes through Protection.Unprotect before use. A null or empty
            // result stops the method before any request is sent.
            var password = Protection.Unprotect(ConfigurationManager.AppSettings["AHWSMergePassword"].ToString());

            if (string.IsNullOrEmpty(password))
            {
                throw new RefreshTokenException("AHWS Authentication failed.");
            }

            // Password-grant body sent as JSON, shaped like
            // {"grant_type":"password","client_id":...,"client_secret":...,"username":...,"password":...}.
            string strRequest = JsonConvert.SerializeObject(new
            {
                grant_type = "password",
                client_id = ahwsClientId,
                client_secret = ahwsClientsecret,
                username = username,
                password = password
            });

            // This is plain concatenation, so the base URL and endpoint settings must between them
            // supply exactly one slash at the join.
            var ahwsAuthenticationUri = ahwsBaseUri + ahwsAuthenticationEndpoint;

            // Create ahws web request
            var ahwsReq = (HttpWebRequest)WebRequest.Create(ahwsAuthenticationUri);

            // ContentLength is set from this byte count, so the body written below must be exactly
            // these bytes.
            byte[] bytes = System.Text.Encoding.ASCII.GetBytes(strRequest);
            ahwsReq.Method = "POST";
            ahwsReq.ContentType = "application/json";
            ahwsReq.ContentLength = bytes.Length;

            // The request stream has to be closed before GetResponse, which is the call that
            // actually sends the request.
            Stream postStream = ahwsReq.GetRequestStream();
            postStream.Write(bytes, 0, bytes.Length);
            postStream.Close();

            var ahwsResponseString = string.Empty;
            // Post the request and get a response
            using (StreamReader stream = new StreamReader(((HttpWebResponse)ahwsReq.GetResponse()).GetResponseStream()))
            {
                ahwsResponseString = stream.ReadToEnd();
                stream.Close();
            }
            // Convert the response to a JObject
            JObject ahwsAuthResponse = JObject.Parse(ahwsResponseString);
            // Same reply handling as the refresh-token route: an "error" field throws, otherwise
            // access_token is returned.
            JToken errorToken = ahwsAuthResponse["error"];
            JToken errorDescription = ahwsAuthResponse["error_description"];
            JToken accessToken = ahwsAuthResponse["access_token"];
            if (errorToken != null && errorToken.Type != JTokenType.Null)
            {
                throw new RefreshTokenException(errorDescription.Value<string>());
            }
            var ahwsAccessToken = accessToken.Value<string>();

            return ahwsAccessToken;
        }

        /// <summary>
        /// This method returns Salesforce Authentication Token using AHWS Authentication Token from Config.
        /// </summary>
        /// <param name="AHWSAccessToken"></param>
        /// <returns></returns>
        private static string GetSalesforceAccessToken(string AHWSAccessToken, string orgId)
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            // The proxy URL is the base URL, then the proxy endpoint setting, then orgId appended
            // raw. For example, endpoint "/p/" and orgId "00X1" give base + "/p/00X1". An empty
            // orgId leaves the URL ending at the endpoint setting.
            var ahwsBaseUri = ConfigurationManager.AppSettings["AHWSBaseUrl"].ToString();
            var ahwsFdcProxyBaseEndPoint = ConfigurationManager.AppSettings["AHWSFDCProxyEndpoint"].ToString();

            string fdcProxyBaseEndPoint = ahwsFdcProxyBaseEndPoint + orgId;
            var ahwsFdcProxyUri = ahwsBaseUri + fdcProxyBaseEndPoint;

            var salesforceReq = (HttpWebRequest)WebRequest.Create(ahwsFdcProxyUri);
            salesforceReq.Method = "POST";

            salesforceReq.ContentType = "application/json";
            // The AHWS token is sent with the "OAuth" scheme, not "Bearer".
            salesforceReq.Headers.Add("Authorization", "OAuth " + AHWSAccessToken);

            // An empty body is still written, so the POST goes out with Content-Length 0.
            byte[] bytes = System.Text.Encoding.ASCII.GetBytes("");
            Stream postStream = salesforceReq.GetRequestStream();
            postStream.Write(bytes, 0, bytes.Length);
            postStream.Close();

            var salesforceAccessToken = string.Empty;
            // Post the request and get a response
            var salesforceResponseString = string.Empty;
            using (StreamReader stream = new StreamReader(((HttpWebResponse)salesforceReq.GetResponse()).GetResponseStream()))
            {
                salesforceResponseString = stream.ReadToEnd();
                stream.Close();
            }
            // Convert the response to a JObject
            JObject authResponse = JObject.Parse(salesforceResponseString);
            // An "error" field throws RefreshTokenException; otherwise the access_token value
            // becomes the new Salesforce session token.
            JToken errorToken = authResponse["error"];
            JToken errorDescription = authResponse["error_description"];
            JToken accessToken = authResponse["access_token"];
            if (errorToken != null && errorToken.Type != JTokenType.Null)
            {
                throw new RefreshTokenException(errorDescription.Value<string>());
            }
            salesforceAccessToken = accessToken.Value<string>();

            return salesforceAccessToken;
        }

        /// <summary>
        /// Returns the TempFiles folder under the application's base directory and creates it on
        /// first use. No separator is inserted, so this relies on BaseDirectory ending in one.
        /// </summary>
        public static string GetTempDir()
        {
            var path = System.AppDomain.CurrentDomain.BaseDirectory + "TempFiles";
            // create temporary directory if it does not exist
            if (!System.IO.Directory.Exists(path))
            {
                System.IO.Directory.CreateDirectory(path);
            }
            return path;
        }

        /// <summary>
        /// create a temporary file and return the path to the caller
        /// note: the file may not actually exist in the file system
        /// this is so it can be assigned a filename that will be unique
        /// </summary>
        public static string TempFilepath()
        {
            var tempPath = GetTempDir();
            // The name is the current clock ticks, a dot, then a GUID as 32 hex digits without
            // hyphens. The GUID keeps two calls in the same tick from colliding, giving for
            // example "<ticks>.<32 hex>.docx" under TempFiles.
            var tempFileName = System.DateTime.Now.Ticks.ToString() + "." + Guid.NewGuid().ToString("N");

            // The backslash separator is hard-coded, so the returned path is always in Windows
            // form.
            return tempPath + "\\" + tempFileName + ".docx";
        }

        /// <summary>
        /// for debugging, write raw string content to file
        /// useful for your browser reading the content
        /// </summary>
        public static string WriteContentToFile(string content, string fileExtension = ".json")
        {
            var tempPath = GetTempDir();
            var tempFileName = System.DateTime.Now.Ticks.ToString() + "." + Guid.NewGuid().ToString("N");
            // Uses the same naming as TempFilepath, but appends the caller's extension verbatim,
            // so the extension should include its leading dot.
            var writtenHere = tempPath + "\\" + tempFileName + fileExtension;
            // WriteAllText creates the file or overwrites it and writes UTF-8 without a byte-order
            // mark.
            System.IO.File.WriteAllText(writtenHere, content);
            return writtenHere;
        }

        /// <summary>
        /// for debugging, write binary file content to file
        /// useful for opening in word
        /// </summary>
        public static string WriteContentByteArrayToFile(byte[] content, string fileExtension = ".json")
        {
            var tempPath = GetTempDir();
            var tempFileName = System.DateTime.Now.Ticks.ToString() + "." + Guid.NewGuid().ToString("N");
            var writtenHere = tempPath + "\\" + tempFileName + fileExtension;
            // The default extension is ".json" here too, so a binary document needs an explicit
            // extension such as ".docx" before Word will open it.
            System.IO.File.WriteAllBytes(writtenHere, content);
            return writtenHere;
        }

        /// <summary>
        /// Wraps raw JSON under a "root" property so a top-level array becomes an object. For
        /// example, "[1,2]" becomes {"root": [1,2]}.
        /// </summary>
        public static string JsonDotNetFixedJson(string rawJson)
        {
            // JSON.Net needs a root object around the arrays
            return "{\"root\": " + rawJson + "}".Trim();
        }

        /// <summary>
        /// Methods to write debugging information to the console
        /// This prevents putting too many 'if' statements for debugging throughout the program
        /// </summary>
        public static void MsgToConsole(string msg)
        {
            Console.WriteLine(msg);
        }

        /// <summary>
        /// Writes a header line, then one field name per line, to a file ending ".mergeFields.txt".
        /// An empty list still produces the header, and a null list throws in the foreach.
        /// </summary>
        public static void WriteMergeFieldsToDisk(List<string> fieldNames)
        {
            var builder = new StringBuilder("The merge fields \n");
            foreach (var fieldName in fieldNames)
            {
                builder.Append(fieldName + "\n");
            }
            WriteContentToFile(builder.ToString(), ".mergeFields.txt");
        }

        /// <summary>
        /// This enables you to tell why Salesforce has blown up due to web request
        /// </summary>
        public static void HandleWebException(WebException ex)
        {
            // The status is printed first, even when there is no response body to show.
            Console.WriteLine(ex.Status);
            var builder = new StringBuilder();

            // ContentLength is -1 when the server sends no length, so such bodies are still read.
            // Only an explicit zero skips reading.
            if (ex.Response != null && ex.Response.ContentLength != 0)
            {
                using (var stream = ex.Response.GetResponseStream())
                using (var reader = new StreamReader(stream)) builder.Append(reader.ReadToEnd());

                // If the body is not JSON, the exception is swallowed: nothing beyond the status
                // is printed and ReadLine is not reached.
                try
                {
                    // Escaped "\n" pairs in the raw text become "::" before parsing, then real
                    // line breaks in the indented output. For example, a value "a\nb" prints a and
                    // b on separate lines. Console.ReadLine then blocks until a line of input
                    // arrives.
                    Console.WriteLine(JsonConvert.DeserializeObject(builder.ToString().Replace("\\n", "::")).ToString().Replace("::", Environment.NewLine));
                    Console.ReadLine();
                }
                catch (JsonReaderException)
                {
                }
            }
        }

        /// <summary>
        /// Take a file and put into a variable so can be inserted into Salesforce
        /// </summary>
        public static byte[] ReadFileToByteArray(string templatePath)
        {
            // Returns null, not an empty array, when the path does not exist, so callers must
            // check for null.
            if (File.Exists(templatePath))
            {
                return File.ReadAllBytes(templatePath);
            }

            return null;
        }

        /// <summary>
        /// this is not called because Salesforce uses its own encoding of base64
        /// </summary>
        public static string EncodeToBase64(string data)
        {
            // Any failure, such as a null argument, is rethrown as a plain Exception with a fixed
            // message. The original exception is not attached as the inner exception.
            try
            {
                var returnValue = System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(data));
                return returnValue;
            }
            catch
            {
                throw new Exception("Error in encoding data.");
            }
        }

        /// <summary>
        /// if you wish to decode your base64 that Salesforce sends you
        /// </summary>
        public static string DecodeFrom64(string encodedData)
        {
            // Invalid base64 raises FormatException, and null input raises an argument exception;
            // both are rethrown as a plain Exception with a fixed message. Bytes that are not
            // valid UTF-8 do not throw, because the default UTF8Encoding decoder substitutes
            // U+FFFD.
            try
            {
                System.Text.UTF8Encoding encoder = new System.Text.UTF8Encoding();
                System.Text.Decoder utf8Decode = encoder.GetDecoder();

                byte[] todecode_byte = Convert.FromBase64String(encodedData);
                // Counting characters first sizes the array exactly. For example, the two bytes of
                // "é" decode to one char.
                int charCount = utf8Decode.GetCharCount(todecode_byte, 0, todecode_byte.Length);
                char[] decoded_char = new char[charCount];
                utf8Decode.GetChars(todecode_byte, 0, todecode_byte.Length, decoded_char, 0);
                string result = new String(decoded_char);
                return result;
            }
            catch
            {
                throw new Exception("Error in decoding data.");
            }
        }

        /// <summary>
        /// Get image url on salesforce in base64 string format.
        /// </summary>
        /// <param name="imageUrl"></param>
        /// <param name="sessionId"></param>
        /// <returns></returns>
        public static string GetSalesforceImageInBase64(string imageUrl, string sessionId, string nameSpace, string serverUrl, string refreshToken, string clientId, string clientSecret, bool isEnableNewMergeServiceAuthFlow = false, string orgId = "")
        {
            // Returns the trimmed response body. It returns an empty string when a failure is
            // handled below without a successful retry.
            string responseString = string.Empty;

            try
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                HttpWebRequest loginReq;

                // Only the scheme, host and any non-default port of serverUrl are kept; its path
                // is dropped.
                Uri url = new Uri(serverUrl);
                string baseUrl = url.GetLeftPart(UriPartial.Authority);

                // A null or empty namespace selects the unprefixed REST path. Otherwise the
                // namespace becomes a path segment before MergeImageService.
                if (nameSpace == null || nameSpace == string.Empty)
                {
                    loginReq = (HttpWebRequest)WebRequest.Create(baseUrl + "/services/apexrest/MergeImageService/");
                }
                else
                {
                    loginReq = (HttpWebRequest)WebRequest.Create(baseUrl + "/services/apexrest/" + nameSpace + "/MergeImageService/");
                }

                loginReq.ContentType = "application/json; charset=utf-8";
                loginReq.Method = "POST";
                loginReq.Accept = "application/json";
                // sessionId is sent as a Bearer token. On a retry it is the freshly obtained
                // access token.
                loginReq.Headers.Add(HttpRequestHeader.Authorization, "Bearer " + sessionId);

                using (StreamWriter sw = new StreamWriter(loginReq.GetRequestStream()))
                {
                    // The request body is {"imageURL": <imageUrl>}, with that exact property
                    // casing.
                    string postValue = JsonConvert.SerializeObject(new { imageURL = imageUrl });
                    sw.Write(postValue);
                    sw.Flush();
                    sw.Close();
                    // GetResponse sends the request. A non-2xx status throws a WebException, which
                    // is handled in the catch clauses below.
                    using (WebResponse response = loginReq.GetResponse())
                    {
                        using (Stream stream = response.GetResponseStream())
                        {
                            string code = string.Empty;
                            using (StreamReader rs = new StreamReader(stream))
                            {
                                code = rs.ReadToEnd();
                            }
                            // The service answers with a JSON string literal, so all leading and
                            // trailing double quotes are stripped. For example, "\"abc=\"" yields
                            // abc=. Quotes in the middle are kept.
                            return code.Trim(@"""".ToCharArray());
                        }
                    }
                }

            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                // On a session error this refreshes the token and retries, still passing the
                // refresh token, unlike the 401 path below.
                if (e.Message.Contains("INVALID_SESSION_ID"))
                {
                    // An exception thrown from inside a catch clause, such as a
                    // RefreshTokenException from GetNewAccessToken, is not caught by the later
                    // catch clauses. It propagates to the caller.
                    var newAccessToken = GetNewAccessToken(refreshToken, clientId, clientSecret, isEnableNewMergeServiceAuthFlow, orgId);
                    if (!string.IsNullOrEmpty(newAccessToken))
                    {
                        return GetSalesforceImageInBase64(imageUrl, newAccessToken, nameSpace, serverUrl, refreshToken, clientId, clientSecret, isEnableNewMergeServiceAuthFlow, orgId);
                    }
                }
            }
            catch (WebException webEx)
            {
                // Web failures other than 401 fall through without logging, and the method returns
                // an empty string.
                if (IsUnauthorized(webEx))
                {
                    // A null refresh token marks a call that is already a retry. An empty string
                    // is not null and still allows a refresh.
                    if (refreshToken != null)
                    {
                        var newAccessToken = GetNewAccessToken(refreshToken, clientId, clientSecret, isEnableNewMergeServiceAuthFlow, orgId);
                        if (!string.IsNullOrEmpty(newAccessToken))
                        {
                            // Tried once more without a refresh token, so a second 401 ends here.
                            return GetSalesforceImageInBase64(imageUrl, newAccessToken, nameSpace, serverUrl, null, clientId, clientSecret, isEnableNewMergeServiceAuthFlow, orgId);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any other exception is written to the Windows event log as an error with event
                // id 1309 under a fixed source name, and the method then returns an empty string.
                EventLog log = new EventLog();
                log.Source = "SyrotecMailMergeService";
                log.WriteEntry("Source: " + ex.Source + Environment.NewLine + Environment.NewLine + "Message: " + ex.Message + Environment.NewLine + Environment.NewLine + "Inner Exception: " + (ex.InnerException == null ? string.Empty : ex.InnerException.Message) + Environment.NewLine + Environment.NewLine + "Stack Trace: " + ex.StackTrace + Environment.NewLine + Environment.NewLine, EventLogEntryType.Error, 1309);
            }
            return responseString;
        }

        /// <summary>
        /// This method returns the user friendly error message based on web exception status code.
        /// </summary>
        /// <param name="webEx"></param>
        /// <returns></returns>
        public static ErrorMessageResponse GetGenericErrorMessageBasedOnStatusCode(WebException webEx)
        {
            // Both properties stay null unless the failure is an HTTP protocol error with a
            // response. For example, a timeout returns an empty ErrorMessageResponse.
            var errorMessage = new ErrorMessageResponse();

            if (webEx.Status == WebExceptionStatus.ProtocolError)
            {
                var response = webEx.Response as HttpWebResponse;
                if (response != null)
                {
                    // The response stream is read to the end and disposed here, before the status
                    // code is inspected.
                    errorMessage.ActualErrorMessage = ReadActualMessage(webEx);

                    // Each branch fills UserErrorMessage from a template. The "" argument only
                    // matters for templates that contain {0}.
                    switch (response.StatusCode)
                    {
                        case HttpStatusCode.BadRequest:
                            errorMessage.UserErrorMessage = GetErrorMessageBasedOnErrorType(ErrorType.ErrorMessage_400Code, "");
                            break;
                        case HttpStatusCode.Unauthorized:
                            errorMessage.UserErrorMessage = GetErrorMessageBasedOnErrorType(ErrorType.ErrorMessage_401Code, "");
                            break;
                        case HttpStatusCode.Forbidden:
                            errorMessage.UserErrorMessage = GetErrorMessageBasedOnErrorType(ErrorType.ErrorMessage_403Code, "");
                            break;
                        case HttpStatusCode.NotFound:
                            errorMessage.UserErrorMessage = GetErrorMessageBasedOnErrorType(ErrorType.ErrorMessage_404Code, "");
                            break;
                        case HttpStatusCode.InternalServerError://salesforce
                            // The body is expected to be a JSON array of objects with errorCode
                            // and message. Only the first element's message is used, and a body
                            // that is not such an array leaves the list null.
                            List<WebExceptionResponse> webExceptionResponses = null;
                            try
                            {
                                webExceptionResponses = JsonConvert.DeserializeObject<List<WebExceptionResponse>>(errorMessage.ActualErrorMessage);
                            }
                            catch (JsonException)
                            {
                            }
                            var webExceptionResponse = webExceptionResponses != null && webExceptionResponses.Count > 0 ? webExceptionResponses[0].Message : "";
                            // Splitting on ':' puts the detail after the second colon at index 2.
                            // For example, "System.LimitException: Apex heap size too large:
                            // 6100000\n(stack)" splits into three parts. Index 2 is then cut at
                            // the newline to " 6100000", keeping the leading space.
                            var splittedActualErrorMessage = !string.IsNullOrEmpty(webExceptionResponse) ? webExceptionResponse.Split(':') : null;

                            string requiredMessage = string.Empty;
                            // These tests run against the whole raw body, not the parsed message,
                            // and in this order, so the first matching phrase wins. The CPU-time
                            // and null-dereference templates carry no detail.
                            if (errorMessage.ActualErrorMessage.Contains("Apex CPU time limit exceeded"))
                            {
                                errorMessage.UserErrorMessage = GetErrorMessageBasedOnErrorType(ErrorType.CpuTimeLimit_500Code, requiredMessage);
                            }
                            else if (errorMessage.ActualErrorMessage.Contains("Apex heap size too large"))
                            {
                                // Fewer than three parts leaves requiredMessage empty, so {0} in
                                // the template is filled with an empty string.
                                if (splittedActualErrorMessage != null && splittedActualErrorMessage.Length > 2)
                                {
                                    requiredMessage = GetRequiredContentFromActualError(splittedActualErrorMessage[2], "\n");
                                }
                                errorMessage.UserErrorMessage = GetErrorMessageBasedOnErrorType(ErrorType.HeapSize_500Code, requiredMessage);
                            }
                            else if (errorMessage.ActualErrorMessage.Contains("SObject row was retrieved via SOQL without querying"))
                            {
                                if (splittedActualErrorMessage != null && splittedActualErrorMessage.Length > 2)
                                {
                                    requiredMessage = GetRequiredContentFromActualError(splittedActualErrorMessage[2], "\n");
                                }
                                errorMessage.UserErrorMessage = GetErrorMessageBasedOnErrorType(ErrorType.MissingField_500Code, requiredMessage);
                            }
                            else if (errorMessage.ActualErrorMessage.Contains("Field not found"))
                            {
                                if (splittedActualErrorMessage != null && splittedActualErrorMessage.Length > 2)
                                {
                                    requiredMessage = GetRequiredContentFromActualError(splittedActualErrorMessage[2],"\n");
                                }
                                errorMessage.UserErrorMessage = GetErrorMessageBasedOnErrorType(ErrorType.FieldNotFound_500Code, requiredMessage);
                            }
                            else if (errorMessage.ActualErrorMessage.Contains("duplicate field selected"))
                            {
                                if (splittedActualErrorMessage != null && splittedActualErrorMessage.Length > 2)
                                {
                                    requiredMessage = GetRequiredContentFromActualError(splittedActualErrorMessage[2], "\n");
                                }
                                errorMessage.UserErrorMessage = GetErrorMessageBasedOnErrorType(ErrorType.DuplicateFieldSelected_500Code, requiredMessage);
                            }
                            else if (errorMessage.ActualErrorMessage.Contains("Attempt to de-reference"))
                            {
                                errorMessage.UserErrorMessage = GetErrorMessageBasedOnErrorType(ErrorType.NullPointerException_500, requiredMessage);
                            }
                            else
                            {
                                errorMessage.UserErrorMessage = GetErrorMessageBasedOnErrorType(ErrorType.InternalServerErrorCommon_500Code, requiredMessage);
                            }
                            break;
                        case HttpStatusCode.ServiceUnavailable:
                            errorMessage.UserErrorMessage = GetErrorMessageBasedOnErrorType(ErrorType.ErrorMessage_503Code, "");
                            break;
                        case HttpStatusCode.GatewayTimeout:
                            errorMessage.UserErrorMessage = GetErrorMessageBasedOnErrorType(ErrorType.ErrorMessage_504Code, "");
                            break;
                        default:
                            errorMessage.UserErrorMessage = GetErrorMessageBasedOnErrorType(ErrorType.Unknown, "");
                            break;
                    }
                }
            }
            return errorMessage;
        }

        /// <summary>
        /// This method returns the actual error message from Web Exception
        /// </summary>
        /// <param name="ex"></param>
        /// <returns></returns>
        private static string ReadActualMessage(WebException ex)
        {
            string actualErrorMessage = string.Empty;
            try
            {
                if (ex != null)
                {
                    using (var reader = new StreamReader(ex.Response.GetResponseStream())) actualErrorMessage = reader.ReadToEnd();
                }
            }
            catch (Exception exp)
            {
                ErrorLogEvent(exp, "Error occurred while fetching more information of Web Exception. " + 
                           "FileName: PendingAssigmentUtilities, MethodName: ReadActualMessage(WebException ex)");
            }

            return actualErrorMessage;
        }

        /// <summary>
        /// This method returns the error message to user from constant based on ErrorType
        /// </summary>
        /// <param name="errorType"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        private static string GetErrorMessageBasedOnErrorType(ErrorType errorType, params object[] parameters)
        {
            string unFormattedMessage = string.Empty;

            // An ErrorType with no template falls back to Unknown, which is looked up with no
            // arguments. Unknown's template has no placeholders, so the recursion stops after one
            // step and Format needs no argument.
            if (!ErrorMessageBasedOnCode.TryGetValue(errorType, out unFormattedMessage))
            {
                return GetErrorMessageBasedOnErrorType(ErrorType.Unknown);
            }

            // Each {n} in the template takes the n-th element of parameters. Extra arguments are
            // ignored, but a placeholder with no matching argument throws FormatException.
            return string.Format(unFormattedMessage, parameters);
        }

        /// <summary>
        /// This method returns the required actual error message
        /// </summary>
        /// <param name="actualString"></param>
        /// <param name="stopAt"></param>
        /// <returns></returns>
        public static string GetRequiredContentFromActualError(string actualString, string stopAt)
        {
            // Returns the text before the first stopAt, or the whole string when stopAt is absent.
            // It returns an empty string for null or empty input. For example, ("Foo__c\nClass.X",
            // "\n") gives "Foo__c".
            if (!string.IsNullOrEmpty(actualString))
            {
                int indexOfStopAt = actualString.IndexOf(stopAt, StringComparison.Ordinal);
                // A match at index 0 takes neither branch and falls through to the empty result.
                if (indexOfStopAt > 0)
                {
                    return actualString.Substring(0, indexOfStopAt);
                }
                if (indexOfStopAt < 0)
                {
                    return actualString;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// This method logs information in EventLog
        /// </summary>
        public static void ErrorLogEvent(Exception ex, string requestPayload)
        {
            // Uses a fixed source name that differs from the one in GetSalesforceImageInBase64,
            // but the same event id 1309.
            EventLog log = new EventLog();
            log.Source = "NewSyrotecMailMergeService";
            string message = "Source: " + ex.Source + Environment.NewLine + Environment.NewLine +
                             "Message: " + ex.Message + Environment.NewLine + Environment.NewLine +
                             "Inner Exception: " + (ex.InnerException == null ? string.Empty : ex.InnerException.Message) +
                             Environment.NewLine + Environment.NewLine +
                             "Stack Trace: " + ex.StackTrace;
            // The payload is appended under a "JSON String:" label and cut to its first 25000
            // characters. A null or empty payload leaves the label with nothing after it.
            message += Environment.NewLine + Environment.NewLine + "JSON String: " + (string.IsNullOrEmpty(requestPayload)
                        ? string.Empty : (requestPayload.Length > 25000
                        ? requestPayload.Substring(0, 25000) : requestPayload));
            log.WriteEntry(message, EventLogEntryType.Error, 1309);
        }
    }
}
