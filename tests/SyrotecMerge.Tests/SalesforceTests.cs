/*
 * End-to-end tests drive the add-in against the server of SalesforceStandInFixture. They log in
 * with a password and token or with single sign-on, read the described schema, and then use the
 * merge tool form the way a user would: they choose a document type and press pickers, layout
 * parts and preview. Afterwards they check the merge fields and text that end up in the active
 * Word document. Connect builds a connection and installs it on the ribbon, LogIn adds a login
 * that must succeed, and OpenMergeTools shows a ToolForm set to a document type; most tests call
 * these in that order before using controls found by name. The single sign-on test changes a
 * global setting and the org's federation data, and restores both in a finally block.
 */
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using MailMergePlugin;
using MailMergePlugin.Properties;
using MailMergePlugin.ToolsForm;
using Merge;
using Xunit;
using Word = Microsoft.Office.Interop.Word;

namespace SyrotecMerge.Tests
{
    /// <summary>
    /// The xUnit collection named Salesforce runs these tests one at a time with the collection's
    /// other tests and passes them the collection's fixture. This matters because each test
    /// replaces the ribbon's connection and works on the same active Word document.
    /// </summary>
    [Collection("Salesforce")]
    public class SalesforceTests
    {
        /// <summary>
        /// The fixture passed in by xUnit; tests read its server's org data, its federation address
        /// and its image helper through it.
        /// </summary>
        private readonly SalesforceStandInFixture _standIn;

        public SalesforceTests(SalesforceStandInFixture standIn)
        {
            _standIn = standIn;
        }

        /// <summary>
        /// Starts the add-in and builds a connection from the Base64-encoded user and password and
        /// the given token. It then makes that connection the ribbon's, so form code that reads
        /// Globals.Ribbons.Ribbon.SfConnection uses it. No login happens here; callers call
        /// TryLogin or TryLoginWithSSO themselves.
        /// </summary>
        internal static SalesForceConnection Connect(string user, string password, string token, bool sandbox)
        {
            // StartAddIn must run first because Globals.Ribbons.Ribbon is used below.
            AddInTests.StartAddIn();
            var connection = new SalesForceConnection(PendingAssigmentUtilities.EncodeToBase64(user), PendingAssigmentUtilities.EncodeToBase64(password), sandbox);
            connection.Token = token;
            Globals.Ribbons.Ribbon.SfConnection = connection;
            return connection;
        }

        internal static SalesForceConnection LogIn()
        {
            // The main org's credentials, with the sandbox flag off.
            var connection = Connect(SalesforceStandInFixture.UserName, SalesforceStandInFixture.Password, SalesforceStandInFixture.Token, false);
            // TryLogin returns null on success and an error message otherwise, so any failure
            // stops the calling test here.
            Assert.Null(connection.TryLogin());
            return connection;
        }

        /// <summary>
        /// Searches the whole tree under root, since the true argument makes the search recursive,
        /// and casts the first match. It throws if no control has the name or if the match is not a
        /// T.
        /// </summary>
        internal static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).First();
        }

        /// <summary>Opens the merge tools on a document type, as the user does.</summary>
        internal static ToolForm OpenMergeTools(string documentType)
        {
            var toolForm = new ToolForm();
            // Showing the form creates its child controls' handles before the selector is changed.
            toolForm.Show();
            var selector = Find<ComboBox>(toolForm, "documentTypeSelector");
            // FindIndex gives -1 for an unknown type, and setting SelectedIndex to -1 leaves the
            // selector with nothing chosen.
            selector.SelectedIndex = selector.Items.Cast<DocumentTypeModel.DocumentTypeElement>().ToList().FindIndex(t => t.documentType == documentType);
            // Lets the form handle the messages raised by the selection change before the caller
            // inspects the tab sets.
            Application.DoEvents();
            return toolForm;
        }

        [Fact]
        public void LogInLoadsTheSchemaAndAWrongPasswordIsRefused()
        {
            var connection = LogIn();
            // A successful login fills both describeObjectList and SalesForceObjects.
            Assert.Contains(connection.describeObjectList, o => o.Label == "Booking Document");
            Assert.Contains(connection.SalesForceObjects, o => o.ApiName == "ns__BookingDocument__c");
            // The sandbox account logs in with its own credentials and the sandbox flag set.
            Assert.Null(Connect(SalesforceStandInFixture.SandboxUserName, SalesforceStandInFixture.SandboxPassword, SalesforceStandInFixture.SandboxToken, true).TryLogin());
            // A wrong password gives back the server's error text, which starts with
            // INVALID_LOGIN, instead of null.
            Assert.StartsWith("INVALID_LOGIN", Connect(SalesforceStandInFixture.UserName, "wrong", SalesforceStandInFixture.Token, false).TryLogin());
            // A connection other than the ribbon's, whose login just failed, reads the schema with its own session.
            var other = new SalesForceConnection(PendingAssigmentUtilities.EncodeToBase64(SalesforceStandInFixture.UserName), PendingAssigmentUtilities.EncodeToBase64(SalesforceStandInFixture.Password), false) { Token = SalesforceStandInFixture.Token };
            Assert.Null(other.TryLogin());
            Assert.Contains(other.describeObjectList, o => o.Label == "Booking Document");
        }

        [Fact]
        public void LogInDescribesObjectsRelationsAndChildTables()
        {
            var objects = LogIn().SalesForceObjects;
            // SalesForceObjects comes back already sorted by DisplayName.
            Assert.Equal(objects.OrderBy(o => o.DisplayName), objects);
            var booking = objects.Single(o => o.ApiName == "ns__Booking__c");
            // The lookup field ns__Account__c has its relationship named ns__Account__r.
            Assert.Equal("ns__Account__r", booking.Fields.Single(f => f.ApiName == "ns__Account__c").Relation.Name);
            // The owner field points to two types, User then Group, in that order.
            Assert.Equal(new[] { "User", "Group" }, booking.Fields.Single(f => f.ApiName == "OwnerId").Relation.Types.Select(t => t.ApiName));
            Assert.Contains(booking.Tables, t => t.ApiName == "ns__BookingDocument__c");
            // A child table appears only once in Tables.
            Assert.Equal(booking.Tables.Length, booking.Tables.Distinct().Count());
            // Setting SalesForceObjects on a new connection with empty credentials returns the
            // same sequence, so no login is needed to hand the list over.
            Assert.Equal(objects, new SalesForceConnection(string.Empty, string.Empty, false) { SalesForceObjects = objects }.SalesForceObjects);
        }

        [Fact]
        public void SingleSignOnNeedsTheServiceAndAKnownUser()
        {
            // Empty credentials, so this connection can only log in through single sign-on.
            var connection = Connect(string.Empty, string.Empty, string.Empty, false);
            // While FederationServiceUrl is empty, SSO returns this message.
            Assert.Equal("Active Directory or Federation service not configured.", connection.TryLoginWithSSO());
            // Points SSO at the fixture's federation address; the finally block empties it again
            // for later tests.
            Settings.Default["FederationServiceUrl"] = _standIn.FederationUrl;
            // The first Windows user entry in the org's federation data; renaming it below makes
            // the current user unknown to the service.
            var windowsUser = _standIn.Server.Org.Federation["windowsUsers"][0];
            try
            {
                Assert.Null(connection.TryLoginWithSSO());
                // The session id must begin with the fixture's org id, which shows the SSO login
                // produced a session from that org.
                Assert.StartsWith(SalesforceStandInFixture.OrgId, connection.SfLoginResult.sessionId);
                Assert.NotEmpty(connection.describeObjectList);
                // With the mapped name changed to one that does not match, SSO fails with a
                // general message.
                windowsUser["windowsUser"] = "nobody";
                Assert.Equal("Error while SSO Login.", connection.TryLoginWithSSO());
            }
            finally
            {
                // Puts back root as the mapped name, even if an assert above failed.
                windowsUser["windowsUser"] = "root";
                Settings.Default["FederationServiceUrl"] = string.Empty;
            }
        }

        [Fact]
        public void RefreshSchemaReadsTheOrgAgain()
        {
            var connection = LogIn();
            // Clearing the cached schema makes DescribeObjectList read the org again.
            connection.describeObjectList = null;
            // Assert.Same checks that the static utility stores its new result on the ribbon's
            // connection, the one Connect installed.
            Assert.Same(DescribeSalesforceObjectUtility.DescribeObjectList(), connection.describeObjectList);
            // GetFieldType follows the dotted path from the booking document through
            // ns__Booking__r to the total charges field and reports that field's type.
            Assert.Equal("currency", connection.describeObjectList.GetFieldType("ns__BookingDocument__c", "ns__Booking__r.ns__TotalCharges__c"));
        }

        [Fact]
        public void EachDocumentTypeShowsItsTabSet()
        {
            LogIn();
            foreach (var documentType in new DocumentTypeModel().documentTypesList)
            {
                using (var toolForm = OpenMergeTools(documentType.documentType))
                {
                    // For each document type, the form's tab set container holds exactly one
                    // control, and its name equals the type's display value.
                    Assert.Equal(documentType.displayValue, Find<Panel>(toolForm, "tabSetsContainer").Controls.Cast<Control>().Single().Name);
                }
            }
        }

        [Fact]
        public void PickerInsertsItsRelationshipsFieldsInBodyAndHeader()
        {
            LogIn();
            using (var toolForm = OpenMergeTools("Booking"))
            {
                // The agency picker lists fields reached through the ns__Agency__r relation, with
                // their labels in sorted order.
                var agency = Find<SalesforceMergeFieldsBaseControl>(toolForm, "m_salesforceMergeFieldsBaseControlAgencyFields");
                var fields = agency.comboBox.Items.Cast<SecondaryField>().ToList();
                Assert.NotEmpty(fields);
                Assert.All(fields, f => Assert.StartsWith("ns__Agency__r.", f.Name));
                Assert.Equal(fields.OrderBy(f => f.Label).Select(f => f.Label), fields.Select(f => f.Label));

                // Insert with nothing chosen leaves the document type free.
                agency.comboBox.SelectedIndex = -1;
                Find<Button>(agency, "insertButton").PerformClick();
                Assert.True(Find<ComboBox>(toolForm, "documentTypeSelector").Enabled);

                // After a field is inserted, the document type selector is locked.
                agency.comboBox.SelectedIndex = 0;
                Find<Button>(agency, "insertButton").PerformClick();
                Assert.False(Find<ComboBox>(toolForm, "documentTypeSelector").Enabled);

                var booking = Find<SalesforceMergeFieldsBaseControl>(toolForm, "m_salesforceMergeFieldsBaseControlBookingFields");
                // Chooses the notes field by name, whatever its place in the list.
                booking.comboBox.SelectedItem = booking.comboBox.Items.Cast<SecondaryField>().Single(f => f.Name == "ns__Notes__c");
                var document = Globals.MailMergeAddIn.Application.ActiveDocument;
                var header = document.Sections.First.Headers[Word.WdHeaderFooterIndex.wdHeaderFooterPrimary].Range;
                // Selecting the primary header first makes the next insert go into the header
                // instead of the body.
                header.Select();
                Find<Button>(booking, "insertButton").PerformClick();

                // The first insert went into the body as a merge field whose code holds the picked
                // field's path.
                Assert.Equal(" MERGEFIELD " + fields[0].Name, document.MailMerge.Fields[1].Code.Text);
                // The header gets the text «Hint:RT.ns__Notes__c», and the merge-field count stays
                // at one, the body field only.
                Assert.Equal("«Hint:RT.ns__Notes__c»\r", header.Text);
                Assert.Equal(1, document.MailMerge.Fields.Count);
            }
        }

        [Fact]
        public void TabSetsFilterTheirPickers()
        {
            LogIn();
            using (var toolForm = OpenMergeTools("BEO"))
            {
                // On the BEO tab set, this booking document picker keeps Document Number and the
                // booking's Name. It drops the booking's total charges, Status and every field
                // reached through an account relation.
                var bookingFields = Find<SalesforceMergeFieldsBaseControl>(toolForm, "salesforceMergeFieldsBaseControl3").comboBox.Items.Cast<SecondaryField>();
                Assert.Contains(bookingFields, f => f.Label == "Document Number");
                Assert.Contains(bookingFields, f => f.Name == "ns__Booking__r.Name");
                Assert.DoesNotContain(bookingFields, f => f.Label == "Booking: Total Charges" || f.Label == "Status" || f.Name.Contains("__Account__r."));
                // The other two pickers also leave out their own excluded labels.
                Assert.DoesNotContain(Find<SalesforceMergeFieldsBaseControl>(toolForm, "salesforceMergeFieldsBaseControl4").comboBox.Items.Cast<SecondaryField>(), f => f.Label == "BEO: Document Number");
                Assert.DoesNotContain(Find<SalesforceMergeFieldsBaseControl>(toolForm, "salesforceMergeFieldsBaseControl5").comboBox.Items.Cast<SecondaryField>(), f => f.Label == "Actual Discounted Ext Price");
            }
        }

        [Fact]
        public void TemplatePartsAreDownloadedOnceListedAndInserted()
        {
            var connection = LogIn();
            // The parts archive is downloaded once per connection; the second call returns the
            // same array instance.
            byte[] zip = connection.DownloadTemplatePartsFile();
            Assert.Same(zip, connection.DownloadTemplatePartsFile());

            string tempFile;
            using (var toolForm = OpenMergeTools("Booking"))
            {
                var guestRooms = Find<SalesforceMergeLayoutControl>(toolForm, "m_salesforceMergeLayoutControlGuestRoomsPart");
                var parts = guestRooms.Controls.Find("comboBox", true).Cast<ComboBox>().Single().Items.Cast<TemplatePart>().ToList();
                // The guest room layout lists exactly these two parts, in this order.
                Assert.Equal(new[] { "Guestroom.0.2.RoomList.docx", "Guestroom.1.1.RoomRates.docx" }, parts.Select(p => p.FileName));
                // Preview is enabled for guest rooms and disabled for the transactions layout.
                Assert.True(Find<Button>(guestRooms, "previewButton").Enabled);
                Assert.False(Find<Button>(Find<SalesforceMergeLayoutControl>(toolForm, "m_salesforceMergeLayoutControlTransactionsPart"), "previewButton").Enabled);

                // Inserting puts the part's text and its merge field into the active document.
                Find<Button>(guestRooms, "insertButton").PerformClick();
                var document = Globals.MailMergeAddIn.Application.ActiveDocument;
                Assert.Equal("Rooms held for the group: «ns__RoomType__c»\r\v\r", document.Content.Text);
                // Insertion leaves exactly one temporary file, recorded in
                // CacheTempFilesForDeletion.
                tempFile = ToolForm.CacheTempFilesForDeletion.Single();
                Assert.True(File.Exists(tempFile));
                Assert.False(Find<ComboBox>(toolForm, "documentTypeSelector").Enabled);
                toolForm.Close();
            }
            // Closing the form deleted the cached temporary file.
            Assert.False(File.Exists(tempFile));

            using (var toolForm = OpenMergeTools("Advanced Booking"))
            {
                // On this document type, the layout control is disabled and shows the
                // NoTemplatePartsDefined text in its combo box.
                var none = Find<SalesforceMergeLayoutControl>(toolForm, "salesforceMergeLayoutControl5");
                Assert.False(none.Enabled);
                Assert.Equal(Content.NoTemplatePartsDefined, none.Controls.Find("comboBox", true).Single().Text);
            }
        }

        [Fact]
        public void PreviewShowsThePartAndInsertsIt()
        {
            LogIn();
            using (var toolForm = OpenMergeTools("Booking"))
            {
                // Preview opens a single TemplatePreview form, which shows an image of the events
                // part.
                Find<Button>(Find<SalesforceMergeLayoutControl>(toolForm, "m_salesforceMergeLayoutControlEventsPart"), "previewButton").PerformClick();
                var preview = Application.OpenForms.OfType<TemplatePreview>().Single();
                Assert.NotNull(Find<PictureBox>(preview, "pictureBox").Image);
                // The preview's own insert button adds the part to the document and, like a direct
                // insert, locks the selector.
                Find<Button>(preview, "insertButton").PerformClick();
                Assert.Equal("Event starts at «ns__StartTime__c»\r\v\r", Globals.MailMergeAddIn.Application.ActiveDocument.Content.Text);
                Assert.False(Find<ComboBox>(toolForm, "documentTypeSelector").Enabled);
                toolForm.Close();
            }
        }

        [Fact]
        public void OrgImageWithALiveOrARenewedSession()
        {
            var connection = LogIn();
            // The Base64 image that the fixture's org serves at ImageUrl.
            string expected = _standIn.Server.Org.Images[SalesforceStandInFixture.ImageUrl];
            Assert.Equal(expected, _standIn.GetImageInBase64(SalesforceStandInFixture.ImageUrl, connection.SfLoginResult.sessionId, connection.SfLoginResult.serverUrl));
            // An id ending in !dead is not a live session, yet the same image comes back through a
            // renewed session.
            Assert.Equal(expected, _standIn.GetImageInBase64(SalesforceStandInFixture.ImageUrl, SalesforceStandInFixture.OrgId + "!dead", connection.SfLoginResult.serverUrl));

            // An org that answers 401 even to the renewed session is asked twice, not again and again.
            int port = PendingAssigmentUtilitiesTests.FreePort(), calls = 0;
            using (var org = new HttpListener())
            {
                org.Prefixes.Add("http://127.0.0.1:" + port + "/");
                org.Start();
                Task.Run(() =>
                {
                    for (int i = 0; i < 5; i++)
                    {
                        var context = org.GetContext();
                        // Because ++calls < 5, calls 1 to 4 get 401 and call 5 would get 200.
                        context.Response.StatusCode = ++calls < 5 ? 401 : 200;
                        // Sends a small quoted body and closes without blocking, ready for the
                        // next request.
                        context.Response.Close(Encoding.UTF8.GetBytes("\"image\""), false);
                    }
                });
                // After two 401 answers, GetImageInBase64 gives up and returns an empty string.
                Assert.Equal(string.Empty, _standIn.GetImageInBase64(SalesforceStandInFixture.ImageUrl, "dead", "http://127.0.0.1:" + port + "/"));
                // Only two requests arrived: the first one and the retry with a renewed session.
                Assert.Equal(2, calls);
            }
        }
    }
}
