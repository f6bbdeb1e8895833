/*
 * Holds the Salesforce credentials and session for the plugin. It logs in with a user name,
 * password and token or through SSO, loads the org's describe metadata and object list, and serves
 * template parts. Both login paths end by pointing the SOAP service at the session's server URL
 * and filling the object cache, which then raises the static objects-changed event. The object
 * list is read through the current filter on every access. Changing a credential or sandbox
 * setting clears IsValid. The template parts zip is downloaded once and then served from memory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MailMergePlugin.SalesForce;
using MailMergePlugin.Properties;
using System.Net;
using MailMergePlugin.Common;
using System.Web.Services.Protocols;
using System.IO;
using Merge;

namespace MailMergePlugin
{
    [Serializable]
    public class SalesForceConnection
    {
        private const string AppDir = "MailMerge Word Plugin";
        private const string ConfigFile = "config-5";
        /// <summary>
        /// Default filter; the SalesForceObjects getter applies whichever filter is current at each
        /// read.
        /// </summary>
        private IObjectsFilter _objectsFilter = new AllObjectsFilter();
        SalesForceObject[] _salesForceObjects;
        /// <summary>
        /// One service instance is reused for login, describe calls and queries, so its Url and
        /// session header are whatever the last step set.
        /// </summary>
        readonly SforceService m_sfService = new SforceService();
        private bool _isSandBox;
        private byte[] m_templatesZipFile;

        #region Constructors

        /// <summary>
        /// Assigns the fields directly, bypassing SetProperty, so building the object does not
        /// touch IsValid.
        /// </summary>
        public SalesForceConnection(string userName, string password, bool isSandBox)
        {           
            _userName = userName;
            _password = password;
            _isSandBox = isSandBox;            
        }

        #endregion

        #region SfLoginResult
        public LoginResult SfLoginResult { get; private set; }
        #endregion

        #region IsValid

        /// <summary>
        /// Set false by any real change to the credential or sandbox properties; this class never
        /// sets it to true.
        /// </summary>
        public bool IsValid { get; set; }

        #endregion

        #region ObjectsFilter

        public IObjectsFilter ObjectsFilter 
        { 
            get { return _objectsFilter; }
            set
            {
                // A value of the same runtime type as the current filter is ignored, so a
                // differently configured instance of the same filter class does not replace it;
                // value must not be null.
                if (_objectsFilter.GetType() == value.GetType())
                    return;
                _objectsFilter = value;
            }
        }

        #endregion

        #region Salesforce objects
        
        public SalesForceObject[] SalesForceObjects
        {
            get
            {
                // The filter runs again on every read. If it throws, the error is shown and the
                // previous filtered array is returned, which is null before the first successful
                // read.
                try
                {
                    FilterObjects();
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return _salesForceObjects;
            }
            // Stores the unfiltered list, so a later read returns only what the current filter
            // keeps of it.
            set { _allSalesForceObjects = value; }
        }

        #endregion

        #region UserName

        private string _userName;
        public string UserName
        {
            get { return _userName; }
            set { SetProperty(ref _userName, value); }
        }

        #endregion

        #region Password

        private string _password;
        public string Password
        {
            get { return _password; }
            set { SetProperty(ref _password, value); }
        }

        #endregion

        #region Token

        private string _token = string.Empty;
        public string Token
        {
            get { return _token; }
            set { SetProperty(ref _token, value); }
        }
        #endregion

        #region IsSandBox

        public bool IsSandBox
        {
            get { return _isSandBox; }
            set { SetProperty(ref _isSandBox, value); }
        }

        #endregion

        #region TryLogin

        ///<returns>Error message or null if everything is ok</returns>
        public string TryLogin()
        {
            try
            {
                // Enables TLS 1.0 to 1.2 for the SOAP and REST calls that follow.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                // Both endpoint URLs come from application settings; IsSandBox picks which one is
                // used.
                m_sfService.Url = IsSandBox ? Settings.Default.MailMergePlugin_SalesForce_SforceService_Sandbox : Settings.Default.MailMergePlugin_SalesForce_SforceService;
                // The stored user name and password are passed through DecodeFrom64, and the token
                // is appended to the password.
                SfLoginResult = m_sfService.login(Merge.PendingAssigmentUtilities.DecodeFrom64(_userName), Merge.PendingAssigmentUtilities.DecodeFrom64(_password) + _token);
                string describesInJson = SalesforceRest.ReadResponse(SalesforceRest.QueryForMetadata(SfLoginResult, Settings.Default.Salesforce_Namespace));
                if (describesInJson == null)
                {
                    // This is not a SoapException, so it reaches the caller instead of being
                    // returned as a message.
                    throw new ArgumentNullException("describesInJson");
                }
                DescribeInfo describeInfo = new DescribeInfo();
                describeInfo.DeserializeJson(describesInJson);                
                this.describeObjectList = describeInfo.DescribeObjects;
                FillSalesForceObjects();
            }
            catch (SoapException e)
            {
                // Only SOAP faults are turned into a returned message; other exceptions from
                // login, REST or describe propagate.
                m_sfService.Abort();
                return e.Message;
            }
            return null;
        }
        #endregion

        #region TryLoginWithSSO
        /// <summary>
        /// windows SSO
        /// </summary>
        /// <returns>Error message or null if everything is ok</returns>
        internal string TryLoginWithSSO()
        {
            // Unlike TryLogin, every exception here is logged and returned as a message rather
            // than thrown.
            Cursor.Current = Cursors.WaitCursor;

            string msg = string.Empty;


            SSO ssoLib = new SSO();

            // With no connected server reported, the method returns before any network call.
            if (ssoLib.ConnectedServer == "")
            {
                msg = "Active Directory or Federation service not configured.";
                ssoLib.LogEvent(new Exception("Error occurred during SSO Login. Error Message: " + msg), "");
                return msg;
            }

            try
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

                // Only the federation path can log in; without it the method just returns the
                // not-configured message.
                if (ssoLib.IsFederationServiceConfigured())
                {
                    LoginResult loginResult = ssoLib.TryLogin();

                    if (loginResult != null)
                    {
                        SfLoginResult = loginResult;
                        string describesInJson = SalesforceRest.ReadResponse(SalesforceRest.QueryForMetadata(SfLoginResult, Settings.Default.Salesforce_Namespace));
                        if (describesInJson == null)
                        {
                            throw new ArgumentNullException("describesInJson");
                        }

                        DescribeInfo describeInfo = new DescribeInfo();
                        describeInfo.DeserializeJson(describesInJson);                        
                        this.describeObjectList = describeInfo.DescribeObjects;                        
                        FillSalesForceObjects();
                    }
                    else
                    {
                        msg = "Error while SSO Login.";
                    }
                }
                else
                {
                    msg = "Active Directory or Federation service not configured.";
                }

                if (!string.IsNullOrEmpty(msg))
                {
                    ssoLib.LogEvent(new Exception("Error occurred during SSO Login. Error Message: " + msg), "");
                    return msg;
                }
            }
            catch (SoapException e)
            {
                // The logged exception carries only a fixed text, while the SOAP fault text is
                // returned to the caller.
                ssoLib.LogEvent(new Exception("SoapException occurred during SSO Login."), "");
                return e.Message;
            }            
            catch (Exception e)
            {
                ssoLib.LogEvent(e, "");
                return e.Message;
            }
            return null;
        }
        #endregion
        private void FilterObjects()
        {
            // Rebuilds the filtered array from the full list each time; called on every read of
            // SalesForceObjects.
            _salesForceObjects = _objectsFilter.Filter(_allSalesForceObjects);
        }

        private SalesForceObject[] _allSalesForceObjects;

        /// <summary>
        /// Describes the org's objects through the logged-in session and tells the panes.
        /// </summary>
        private void FillSalesForceObjects()
        {
            // Login returns a session for a specific server, so describe calls must go to
            // serverUrl with the session id in the header.
            m_sfService.Url = SfLoginResult.serverUrl;
            m_sfService.SessionHeaderValue = new SessionHeader { sessionId = SfLoginResult.sessionId };
            _allSalesForceObjects = SalesForceObjectFiller.Fill(m_sfService);
            // Listeners are told only after the full list has been replaced.
            SalesForceConnectionGuiHelper.OnSalesForceObjectsChanged(EventArgs.Empty);
        }

        /// <summary>
        /// Filled from the REST metadata response by either login path.
        /// </summary>
        public Merge.DescribeObjectList describeObjectList {get; set;}
        

        private void SetProperty(ref string propField, string value)
        {
            // Throws if the backing field holds null, which happens when the constructor was given
            // a null user name or password.
            if (propField == null)
                throw new ArgumentNullException("propField");
            // Null input is stored as an empty string; an unchanged value returns early, so
            // IsValid stays as it is.
            if (value == null)
                value = string.Empty;
            if (propField == value)
                return;
            propField = value;
            IsValid = false;
        }
        /// <summary>
        /// Same rule for flags: only a real change clears IsValid.
        /// </summary>
        private void SetProperty(ref bool propField, bool value)
        {
            if (propField == value)
                return;
            propField = value;
            IsValid = false;
        }

        /// <summary>
        /// Downloads the template parts zip file from the attachment on the 'templateparts' template.
        /// </summary>
        /// <returns>The byte array of the zip file.</returns>
        public byte[] DownloadTemplatePartsFile()
        {
            // Only a non-empty cached zip short-circuits; a failed download caches nothing, so the
            // next call tries again.
            if (this.m_templatesZipFile != null && this.m_templatesZipFile.Length > 0)
            {
                return this.m_templatesZipFile;
            }

            string strSalesForceFileData = null;

            // the templates zip file will not change within the life cycle of the document. For performance improvement,
            //  download once and save for multiple use.
            {
                // Adds the package prefix to custom object names, for example namespace "abc"
                // gives "abc__DocumentTemplate__c", and no namespace gives "DocumentTemplate__c".
                string strNamespaceInCurrentContext = Settings.Default.Salesforce_Namespace + (Settings.Default.Salesforce_Namespace == string.Empty ? string.Empty : "__");

                // Find the template with the name = templateparts
                try
                {
                    string strQuery;
                    QueryResult salesForceQueryResult = null;
                    this.m_sfService.Url = SfLoginResult.serverUrl;
                    // Queries must use the session's server and id, the same as
                    // FillSalesForceObjects.
                    this.m_sfService.SessionHeaderValue = new SessionHeader { sessionId = SfLoginResult.sessionId };
                    strQuery = "Select id From " + strNamespaceInCurrentContext + "DocumentTemplate__c d where name = 'templateparts'";
                    salesForceQueryResult = this.m_sfService.query(strQuery);

                    // make sure query returned a record
                    string strTemplatePartsId = string.Empty;
                    if (salesForceQueryResult.records == null || salesForceQueryResult.records.Length == 0)
                    {
                        throw new InvalidOperationException(Content.TemplatePartsZipFileNotAttached);
                    }
                    else
                    {
                        // If several templates match, the first record returned is used; the
                        // attachment query below escapes backslashes and quotes in the id before
                        // placing it in the SOQL string.
                        strTemplatePartsId = salesForceQueryResult.records[0].Id;
                    }

                    // get the template attachment file for the template
                    salesForceQueryResult = this.m_sfService.query(
                        string.Format("select body from attachment where parentid = '{0}' order by lastmodifieddate desc limit 1",
                            (strTemplatePartsId ?? string.Empty).Replace("\\", "\\\\").Replace("'", "\\'")));
                    if (salesForceQueryResult.records == null || salesForceQueryResult.records.Length == 0)
                    {
                        throw new InvalidOperationException(Content.TemplatePartsZipFileNotAttached);
                    }
                    else
                    {
                        // Takes the newest attachment's body from the text of the first returned
                        // XML element, which is Base64 text.
                        strSalesForceFileData = salesForceQueryResult.records[0].Any.FirstOrDefault().InnerText;
                    }
                }
                catch (Exception exc)
                {
                    // Any query error is shown and swallowed, leaving the file data null, so the
                    // method returns the cache as it was.
                    MessageBox.Show(exc.Message);
                }
            }

            // The Base64 decoding runs outside the try, so a body that is not valid Base64 throws
            // FormatException to the caller.
            if (strSalesForceFileData != null)
            {
                // save off the zip file first
                this.m_templatesZipFile = Convert.FromBase64String(strSalesForceFileData);
            }

            return this.m_templatesZipFile;
        }
    }
}
