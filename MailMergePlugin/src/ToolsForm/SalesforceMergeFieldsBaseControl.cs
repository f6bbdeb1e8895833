/*
 * Shows a labelled drop-down of Salesforce fields with an insert button. The host sets
 * SalesforceFieldLabel, SalesForceObjectName and SalesforceRelationship before Load. Load resolves
 * the relationship's "NS__" placeholder, then fills the drop-down from the connection's describe
 * list for the object whose Label matches, filtered by relationship or by object type. Insert
 * marks ToolForm dirty. It then either logs the relationship plus field name when no Word add-in
 * is present, or inserts a MERGEFIELD in the active document's body or first-section primary
 * header.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Merge;
using Word = Microsoft.Office.Interop.Word;

namespace MailMergePlugin.ToolsForm
{
    public partial class SalesforceMergeFieldsBaseControl : UserControl
    {

        private string salesforceFieldLabel;
        private string salesForceObjectName;

        /// <summary>
        /// Set only by controls whose label is "BEO Content:", from the committed drop-down choice.
        /// </summary>
        private string selectedBeoContent;
        private string salesforceRelationship;
        
        
        
        public SalesforceMergeFieldsBaseControl()
        {
            InitializeComponent();
        }

        public string SalesforceFieldLabel
        {
            get { return salesforceFieldLabel; }
            set { salesforceFieldLabel = value; }
        }

        public string SalesForceObjectName
        {
            get { return salesForceObjectName; }
            set { salesForceObjectName = value; }
        }

        public string SelectedBeoContent
        {
            get { return selectedBeoContent; }
            set { selectedBeoContent = value; }
        }

        public string SalesforceRelationship
        {
            get { return salesforceRelationship; }
            set { salesforceRelationship = value; }
        }

        private void SalesforceMergeFieldsBaseControl_Load( object sender, System.EventArgs e )
        {
            label.Text = SalesforceFieldLabel;

            // Namespace "abc" gives the prefix "abc__" and an empty namespace gives none, so
            // "NS__Booking__r." becomes "abc__Booking__r." or "Booking__r.".
            var salesforcePrefix = Properties.Settings.Default.Salesforce_Namespace + ( Properties.Settings.Default.Salesforce_Namespace == string.Empty ? string.Empty : "__" );

            // The label is set above this check so it still shows in the designer; nothing below
            // runs there.
            if ( DesignMode ) { return; }

            if ( !string.IsNullOrEmpty( SalesforceRelationship ) && !string.IsNullOrWhiteSpace( SalesforceRelationship ) )
            {
                SalesforceRelationship = SalesforceRelationship.Replace( "NS__", salesforcePrefix );
            }

            LoadTheDropdownControl();
        }

        /// <summary>
        /// Does nothing when SalesForceObjectName is empty; SingleOrDefault throws if two describe
        /// objects share the same Label.
        /// </summary>
        private void LoadTheDropdownControl()
        {


            DescribeObjectList doList = Globals.Ribbons.Ribbon.SfConnection.describeObjectList;

            
            if ( !string.IsNullOrEmpty( SalesForceObjectName ) )
            {
                
                DescribeObject selectedDO = doList.SingleOrDefault( p => p.Label == salesForceObjectName );

                if ( selectedDO != null )
                {
                    if ( selectedDO.PrimaryFields != null )
                    {
                        // Builds a new list, so the removals and additions below leave
                        // selectedDO.PrimaryFields unchanged.
                        List<SecondaryField> primaryFields = new List<SecondaryField>();

                        foreach ( var item in selectedDO.PrimaryFields )
                        {
                            primaryFields.Add( item );
                        }

                            string salesforcePre = Properties.Settings.Default.Salesforce_Namespace + (Properties.Settings.Default.Salesforce_Namespace == string.Empty ? string.Empty : "__");

                            // With namespace "abc", this matches relationship "abc__Booking__r."
                            // on object "abc__BookingDocument__c" and drops fields reached through
                            // those five lookups, keeping all others.
                            if (SalesforceRelationship == salesforcePre + "Booking__r." && selectedDO.Name == salesforcePre + "BookingDocument__c")
                            {
                                primaryFields.RemoveAll(x => x.Name.Contains("__Account__r."));
                                primaryFields.RemoveAll(x => x.Name.Contains("__BookingContact__r."));
                                primaryFields.RemoveAll(x => x.Name.Contains("__Agency__r."));
                                primaryFields.RemoveAll(x => x.Name.Contains("__BookingAgent__r."));
                                primaryFields.RemoveAll(x => x.Name.Contains("__Location__r."));
                            }
                            else if (!string.IsNullOrEmpty(SalesforceRelationship))
                            {
                                // Keeps only fields whose Name contains the relationship; for
                                // example, "abc__Location__r." keeps "abc__Location__r.Name".
                                primaryFields.RemoveAll(
                                    x => !x.Name.Contains(SalesforceRelationship));

                                if (SalesforceRelationship.Contains("__Location__r."))
                                {
                                    // These two entries are added after the filter so they survive
                                    // it.
                                    primaryFields.Add(new SecondaryField {Name = "TableStart:RootObject", Label = "TableStart:RootObject" });
                                    primaryFields.Add(new SecondaryField {Name = "TableEnd:RootObject", Label = "TableEnd:RootObject" });
                                }
                            }
                            else
                            {
                                // Without a relationship, fields are trimmed by object type
                                // instead.
                                primaryFields = RemoveExcessListItems(selectedDO.Name, primaryFields);
                            }

                        
                            var filteredDataSource = primaryFields.OrderBy(p => p.Label);

                            comboBox.DataSource = filteredDataSource.ToList();
                            comboBox.DropDownWidth = CommonHelper.GetWidthForDropDown(comboBox);
                    }

                    // Set even when PrimaryFields is null and no data source was bound.
                    comboBox.ValueMember = "Label";
                }
                else
                {
                    // The first word of the label names the missing object, so "Booking Contact:"
                    // yields "Booking".
                    var labelSplit = label.Text.Split(' ');


                    // A drop-down list shows no text of its own, so the notice needs an editable box.
                    comboBox.DropDownStyle = ComboBoxStyle.DropDown;
                    comboBox.Text = Content.CannotFind + labelSplit[0];
                    // Disables the whole control, insert button included.
                    Enabled = false;
                }
            }
            
        }

        /// <summary>
        /// Removes fields in place and returns the same list. The first matching branch wins:
        /// Account and Contact need an exact name, the rest only a substring. So "abc__Booking__c"
        /// takes the Booking branch, while "abc__BookingDocument__c" matches none and is returned
        /// unchanged.
        /// </summary>
        private List<SecondaryField> RemoveExcessListItems(string describeObjectName, List<SecondaryField> primaryFields)
        {
                if (describeObjectName == "Account")
                {
                    primaryFields.RemoveAll(x => x.Name.Contains("__PrimaryContact__r."));
                }
                else if (describeObjectName == "Contact")
                {
                    primaryFields.RemoveAll(x => x.Name.Contains("Account."));
                }
                else if (describeObjectName.Contains( "Inquiry__c" ))
                {
                    primaryFields.RemoveAll(x => x.Name.Contains("__Account__r."));
                    primaryFields.RemoveAll(x => x.Name.Contains("__Contact__r."));
                }
                else if (describeObjectName.Contains("Booking__c"))
                {
                    primaryFields.RemoveAll(x => x.Name.Contains("__Account__r."));
                    primaryFields.RemoveAll(x => x.Name.Contains("__BookingContact__r."));
                    primaryFields.RemoveAll(x => x.Name.Contains("__Agency__r."));
                    primaryFields.RemoveAll(x => x.Name.Contains("__BookingAgent__r."));
                }
                else if (describeObjectName.Contains("__Transaction__c") || describeObjectName.Contains("__EventItem__c") )
                {
                    primaryFields.RemoveAll(x => x.Name.Contains("__Location__r."));
                }
                else if (describeObjectName.Contains("VolumeContract__c"))
                {
                    primaryFields.RemoveAll(x => x.Name.Contains("__Account__r."));
                    primaryFields.RemoveAll(x => x.Name.Contains("__ContractContact__r."));
                    primaryFields.RemoveAll(x => x.Name.Contains("__Agency__r."));
                    primaryFields.RemoveAll(x => x.Name.Contains("__ContractAgent__r."));
                    primaryFields.RemoveAll(x => x.Name.Contains("__Location__r."));
                }
            return primaryFields;
        }

        /// <summary>
        /// True only when the Word add-in global is set; otherwise inserts are logged instead.
        /// </summary>
        private bool IsRunningWord()
        {
            if (Globals.MailMergeAddIn == null)
            {
                return false;
            }
            return true;
        }

        private void insertButton_Click(object sender, System.EventArgs e)
        {
            SecondaryField field = (SecondaryField)comboBox.SelectedItem;

            // With nothing selected, returns before ToolForm is marked dirty.
            if (field == null)
            {
                return;
            }
            // Locks the document-type choice once a field has been inserted or logged.
            ToolForm.MakeDirty();
            
            if (!IsRunningWord())
            {
                // For example, "abc__Booking__r." plus "Name" logs "abc__Booking__r.Name"; after
                // Load the relationship's NS__ placeholder is already resolved.
                ToolForm.AddMessage(salesforceRelationship + field.Name);
                return;
            }

            InsertMailMergeField(field);
        }

        private static void InsertMailMergeField(SecondaryField field, Word.Range range = null)
        {
            var app = Globals.MailMergeAddIn.Application;
            var fields = app.ActiveDocument.MailMerge.Fields;
            // Snapshot of the body's merge fields taken before the insert, used below to find the
            // new one.
            var beforeFields = fields.Cast<Word.MailMergeField>().ToArray();
            var headerFields = app.ActiveDocument.Sections.First.Headers[Word.WdHeaderFooterIndex.wdHeaderFooterPrimary].Range.Fields;

            if (range == null) { range = app.Selection.Range; }

           if (string.Compare( field.Type, "textarea", true ) == 0 && string.Compare( field.HtmlFormatted, "True", true ) == 0 && !field.Name.Contains("Hint:RT.") )
            {
                // This changes the field object held by the drop-down, so the prefix persists, and
                // the Contains check keeps it from being added twice. For example, a textarea with
                // HtmlFormatted "True" named "abc__Notes__c" becomes "Hint:RT.abc__Notes__c".
                field.Name = "Hint:RT." + field.Name;
            }
            
            // A selection outside any header or footer goes to the body's MailMerge.Fields;
            // otherwise the field is added to the first section's primary header.
            if (app.Selection.HeaderFooter == null)
            {
                // The field is added under the label without spaces, for example "Booking Name"
                // becomes "BookingName"; its code is rewritten below.
                fields.Add(range, field.Label.Replace(" ", string.Empty));

                Word.MailMergeField addedMailMergeField = null;

                // Compares positions against the snapshot and takes the first position whose code
                // differs as the new field, relying on the collection listing fields in document
                // order. For example, fields A and C, with B inserted between them, give A, B, C,
                // so position 2 differs and B is found.
                for (int i = 0; i < beforeFields.Length; i++)
                {
                    if (fields[i + 1].Code.Text != beforeFields[i].Code.Text)
                    {
                        addedMailMergeField = fields[i + 1];
                        break;
                    }
                }

                if (addedMailMergeField == null)
                {
                    //last will be added as always, so taking just last in such a case
                    addedMailMergeField = fields[fields.Count];
                }

                // Replaces the label-based code so the field is named by field.Name, for example "
                // MERGEFIELD abc__Booking__r.Name".
                addedMailMergeField.Code.Text = " MERGEFIELD " + field.Name;
            }
            else
            {
                // Fields.Add returns the new header field, so its code is set directly without
                // searching.
                headerFields.Add(range, Word.WdFieldType.wdFieldMergeField, field.Label.Replace(" ", string.Empty)).Code.Text = " MERGEFIELD " + field.Name;
            }
                     
           
        }

        private void comboBox_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            // Only the "BEO Content:" control records its choice; other labels ignore commits.
            if (SalesforceFieldLabel == "BEO Content:")
            {
                var combobox = (ComboBox) sender;
                SelectedBeoContent =  combobox.SelectedItem.ToString();
            }
        }

        private void insertButton_MouseHover(object sender, System.EventArgs e)
        {
            m_salesForceMergeFieldControlToolTip.Show(Content.ToolTipInsertField, insertButton);
        }

    }

}
