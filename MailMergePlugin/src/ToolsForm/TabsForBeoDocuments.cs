/*
 * Builds a Word add-in panel with two tabs for putting Salesforce merge fields and template parts
 * into the active document. On the first tab, each field picker holds a Salesforce object and a
 * relationship prefix. Four of the pickers filter and sort their own combo lists when they load.
 * The second tab raises InsertFields with a batch of fields, and each one goes through
 * InsertMergeField at the current selection before ToolForm.MakeDirty runs once. InsertMergeField
 * snapshots the merge-field collection before adding, so it can find the new field and rewrite its
 * code.
 */
namespace MailMergePlugin.ToolsForm {
    using System;
    using System.Windows.Forms;
    using System.Linq;
    using Microsoft.Office.Interop.Word;
    using System.Collections.Generic;
    using Merge;
    
    
    /// <summary>
    /// Implements TabCorrectlyConfigured through the two auto-properties below.
    /// </summary>
    public class TabsForBeoDocuments : System.Windows.Forms.UserControl, TabCorrectlyConfigured {
        /// <summary>
        /// Only read by Dispose; InitializeComponent here never puts anything into it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabPage selectBeoFieldsTab;
        /// <summary>
        /// Field pickers; InitializeComponent sets each one's object name and relationship prefix,
        /// and pickers 3, 4, 5 and 9 get Load handlers.
        /// </summary>
        private SalesforceMergeFieldsBaseControl salesforceMergeFieldsBaseControl8;
        private SalesforceMergeFieldsBaseControl salesforceMergeFieldsBaseControl7;
        private SalesforceMergeFieldsBaseControl salesforceMergeFieldsBaseControl6;
        private SalesforceMergeFieldsBaseControl salesforceMergeFieldsBaseControl9;
        private SalesforceMergeFieldsBaseControl salesforceMergeFieldsBaseControl4;
        private SalesforceMergeFieldsBaseControl salesforceMergeFieldsBaseControl3;
        private SalesforceMergeFieldsBaseControl salesforceMergeFieldsBaseControl2;
        private SalesforceMergeFieldsBaseControl salesforceMergeFieldsBaseControl1;
        private System.Windows.Forms.GroupBox m_fieldsGroupBox;
        private System.Windows.Forms.TabControl beoTabControl;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Template-part pickers with insert buttons, bound to the layouts BeoSection,
        /// BeoBookingEvent and BeoPackageSummary.
        /// </summary>
        private SalesforceMergeLayoutControl m_salesforceMergeLayoutControlSectionsPart;
        private SalesforceMergeLayoutControl m_salesforceMergeLayoutControlEventsPart;
        private SalesforceMergeLayoutControl m_salesforceMergeLayoutControlPackageParts;
        private SalesforceMergeFieldsBaseControl salesforceMergeFieldsBaseControl5;
        private System.Windows.Forms.TabPage selectFieldsTab;
        /// <summary>
        /// Its InsertFields event is the only caller of InsertMergeField in this class.
        /// </summary>
        private SelectFieldsControl selectFieldsControl1;
        
        /// <summary>
        /// InitializeComponent must run first so every child control and handler exists before the
        /// flag is set; reasonNotConfiguredCorrectly is left null.
        /// </summary>
        public TabsForBeoDocuments() {
            this.InitializeComponent();
            this.isCorrectlyConfigured = true;
        }

        /// <summary>
        /// Inserts a merge field at range, or at the selection when range is null, then rewrites
        /// its code to " MERGEFIELD " + apiName. The displayName only names the field at insertion
        /// and is overwritten afterwards.
        /// </summary>
        private void InsertMergeField(Range range, string displayName, string apiName)
        {
            var app = Globals.MailMergeAddIn.Application;
            var fields = app.ActiveDocument.MailMerge.Fields;

            // Word orders merge fields by document position, so a new field can land
            // mid-collection. This snapshot is what lets the new field be found afterwards.
            MailMergeField[] fieldsBefore = fields.Cast<MailMergeField>().ToArray();

            // Callers in this class always pass null, so fields always go to the current
            // selection.
            if (range == null)
            {
                range = app.Selection.Range;
            }

            // Spaces are stripped, so "Event Date" becomes "EventDate".
            fields.Add(range, displayName.Replace(" ", string.Empty));

            MailMergeField toReturn = null;

            // Interop collections are 1-based. The first position whose code differs from the
            // snapshot is the new field: [A, B] becoming [A, X, B] gives i = 1, so fields[2].
            for (int i = 0; i < fieldsBefore.Length; i++)
            {
                // The loop stops at the first mismatch; later positions are shifted by one and are
                // not compared.
                if (fields[i + 1].Code.Text != fieldsBefore[i].Code.Text)
                {
                    toReturn = fields[i + 1];
                    break;

                }
            }
            // When no code differs, the new field was appended at the end.
            if (toReturn == null)
            {
                // Count is also the last 1-based index: [A, B] becoming [A, B, X] matches on every
                // index, so fields[3] is taken.
                toReturn = fields[fields.Count];
            }

            // With apiName "NS__Booking__r.Name" the code becomes " MERGEFIELD
            // NS__Booking__r.Name", giving the field its API path.
            toReturn.Code.Text = @" MERGEFIELD " + apiName;
        }

        /// <summary>
        /// Set to true only in the constructor here.
        /// </summary>
        public bool isCorrectlyConfigured { get; set; }

        /// <summary>
        /// Never assigned in this class.
        /// </summary>
        public string reasonNotConfiguredCorrectly { get; set; }

        /// <summary>
        /// Keeps booking-relationship fields plus four named fields, drops the three money totals,
        /// and sorts by label. All matches are case-sensitive.
        /// </summary>
        private void salesforceMergeFieldsBaseControl3_Load(object sender, EventArgs e)
        {
            // Reads the list the picker bound before its Load event fired; each Where below
            // narrows the previous result.
            IEnumerable<SecondaryField> dataSource = (IEnumerable<SecondaryField>)salesforceMergeFieldsBaseControl3.comboBox.DataSource;
            // Name tests use Contains, so any field whose name contains "__Booking__r." passes,
            // for example "NS__Booking__r.NS__Status__c". The two labels must match exactly.
            dataSource = dataSource.Where(x=>x.Name.Contains("__Booking__r.") || x.Label.Equals("Document Number") || x.Label.Equals("BEO Event Date") || x.Name.Contains("IsRevisedLabel__c") || x.Name.Contains("LastRevisedDateLocal__c"));
            // Contains also drops longer labels, so "Booking: Total Charges (Net)" would be
            // removed as well.
            dataSource = dataSource.Where(x => !x.Label.Contains("Booking: Total Charges"));
            dataSource = dataSource.Where(x => !x.Label.Contains("Booking: Total Payments"));
            dataSource = dataSource.Where(x => !x.Label.Contains("Booking: Balance Due"));

            // ToList materialises the lazy query, because ComboBox.DataSource needs a list.
            this.salesforceMergeFieldsBaseControl3.comboBox.DataSource = dataSource.OrderBy(p => p.Label).ToList();
        }

        /// <summary>
        /// Removes any Event field label containing "BEO: Document Number", then sorts by label.
        /// </summary>
        private void salesforceMergeFieldsBaseControl4_Load(object sender, EventArgs e)
        {
            IEnumerable<SecondaryField> dataSource = (IEnumerable<SecondaryField>)salesforceMergeFieldsBaseControl4.comboBox.DataSource;
            dataSource = dataSource.Where(x => !x.Label.Contains("BEO: Document Number"));

            this.salesforceMergeFieldsBaseControl4.comboBox.DataSource = dataSource.OrderBy(p => p.Label).ToList();
        }

        /// <summary>
        /// Removes Menu/Item labels containing "Actual Discounted Ext Price", then sorts by label.
        /// </summary>
        private void salesforceMergeFieldsBaseControl5_Load(object sender, EventArgs e)
        {
            IEnumerable<SecondaryField> dataSource = (IEnumerable<SecondaryField>)salesforceMergeFieldsBaseControl5.comboBox.DataSource;
            dataSource = dataSource.Where(x => !x.Label.Contains("Actual Discounted Ext Price"));

            this.salesforceMergeFieldsBaseControl5.comboBox.DataSource = dataSource.OrderBy(p => p.Label).ToList();
        }

        /// <summary>
        /// Same filter as the Menu/Item picker, applied to the Package picker.
        /// </summary>
        private void salesforceMergeFieldsBaseControl9_Load(object sender, EventArgs e)
        {
            IEnumerable<SecondaryField> dataSource = (IEnumerable<SecondaryField>)salesforceMergeFieldsBaseControl9.comboBox.DataSource;
            // When no source is bound, the list is left unchanged.
            if (dataSource != null)
            {
                dataSource = dataSource.Where(x => !x.Label.Contains("Actual Discounted Ext Price"));
                this.salesforceMergeFieldsBaseControl9.comboBox.DataSource = dataSource.OrderBy(p => p.Label).ToList();
            }
        }

        /// <summary>
        /// Inserts every dotted path the relationship panes hand over, then locks the document type.
        /// </summary>
        private void selectFieldsControl1_InsertFields(object sender, FieldsChangedEventArgs e)
        {
            // Fields are inserted in e.Fields order, and each one reads the selection again inside
            // InsertMergeField.
            foreach (var field in e.Fields)
            {
                InsertMergeField(null, field.DisplayName, field.ApiName);
            }
            // Runs once after the loop, even when e.Fields is empty.
            ToolForm.MakeDirty();
        }

        protected override void Dispose(bool disposing) {
            // components holds only designer components; the child controls are released by
            // base.Dispose.
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Most pickers are children of the tab, not of the group boxes they sit over. Each is
        /// added before the box it overlaps, so it stays above that box in z-order.
        /// </summary>
        private void InitializeComponent() {
            this.selectBeoFieldsTab = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.m_fieldsGroupBox = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.beoTabControl = new System.Windows.Forms.TabControl();
            this.m_salesforceMergeLayoutControlSectionsPart = new SalesforceMergeLayoutControl();
            this.m_salesforceMergeLayoutControlEventsPart = new SalesforceMergeLayoutControl();
            this.m_salesforceMergeLayoutControlPackageParts = new SalesforceMergeLayoutControl();
            this.salesforceMergeFieldsBaseControl8 = new SalesforceMergeFieldsBaseControl();
            this.salesforceMergeFieldsBaseControl7 = new SalesforceMergeFieldsBaseControl();
            this.salesforceMergeFieldsBaseControl6 = new SalesforceMergeFieldsBaseControl();
            this.salesforceMergeFieldsBaseControl4 = new SalesforceMergeFieldsBaseControl();
            this.salesforceMergeFieldsBaseControl3 = new SalesforceMergeFieldsBaseControl();
            this.salesforceMergeFieldsBaseControl2 = new SalesforceMergeFieldsBaseControl();
            this.salesforceMergeFieldsBaseControl1 = new SalesforceMergeFieldsBaseControl();
            this.salesforceMergeFieldsBaseControl5 = new SalesforceMergeFieldsBaseControl();
            this.salesforceMergeFieldsBaseControl9 = new SalesforceMergeFieldsBaseControl();
            this.selectFieldsTab = new System.Windows.Forms.TabPage();
            this.selectFieldsControl1 = new SelectFieldsControl();
            this.selectBeoFieldsTab.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.beoTabControl.SuspendLayout();
            this.selectFieldsTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // selectBeoFieldsTab
            // 
            this.selectBeoFieldsTab.Controls.Add(this.m_salesforceMergeLayoutControlSectionsPart);
            this.selectBeoFieldsTab.Controls.Add(this.m_salesforceMergeLayoutControlEventsPart);
            this.selectBeoFieldsTab.Controls.Add(this.groupBox1);
            this.selectBeoFieldsTab.Controls.Add(this.salesforceMergeFieldsBaseControl8);
            this.selectBeoFieldsTab.Controls.Add(this.salesforceMergeFieldsBaseControl7);
            this.selectBeoFieldsTab.Controls.Add(this.salesforceMergeFieldsBaseControl6);
            this.selectBeoFieldsTab.Controls.Add(this.salesforceMergeFieldsBaseControl4);
            this.selectBeoFieldsTab.Controls.Add(this.salesforceMergeFieldsBaseControl3);
            this.selectBeoFieldsTab.Controls.Add(this.salesforceMergeFieldsBaseControl2);
            this.selectBeoFieldsTab.Controls.Add(this.salesforceMergeFieldsBaseControl1);
            this.selectBeoFieldsTab.Controls.Add(this.m_fieldsGroupBox);
            this.selectBeoFieldsTab.Controls.Add(this.groupBox2);
            this.selectBeoFieldsTab.Location = new System.Drawing.Point(4, 22);
            this.selectBeoFieldsTab.Name = "selectBeoFieldsTab";
            this.selectBeoFieldsTab.Padding = new System.Windows.Forms.Padding(3);
            this.selectBeoFieldsTab.Size = new System.Drawing.Size(331, 919);
            this.selectBeoFieldsTab.TabIndex = 1;
            this.selectBeoFieldsTab.Text = "Insert Fields and Parts";
            this.selectBeoFieldsTab.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.m_salesforceMergeLayoutControlPackageParts);
            this.groupBox1.Location = new System.Drawing.Point(7, 348);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(317, 165);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Insert Template Parts";
            // 
            // m_fieldsGroupBox
            // 
            this.m_fieldsGroupBox.Location = new System.Drawing.Point(7, 10);
            this.m_fieldsGroupBox.Name = "m_fieldsGroupBox";
            this.m_fieldsGroupBox.Size = new System.Drawing.Size(317, 332);
            this.m_fieldsGroupBox.TabIndex = 11;
            this.m_fieldsGroupBox.TabStop = false;
            this.m_fieldsGroupBox.Text = "Insert Fields";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.salesforceMergeFieldsBaseControl5);
            this.groupBox2.Controls.Add(this.salesforceMergeFieldsBaseControl9);
            this.groupBox2.Location = new System.Drawing.Point(6, 519);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(317, 183);
            this.groupBox2.TabIndex = 13;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Insert Template Part Fields";
            // 
            // beoTabControl
            // 
            this.beoTabControl.Controls.Add(this.selectBeoFieldsTab);
            this.beoTabControl.Controls.Add(this.selectFieldsTab);
            this.beoTabControl.Location = new System.Drawing.Point(2, 3);
            this.beoTabControl.Name = "beoTabControl";
            this.beoTabControl.SelectedIndex = 0;
            this.beoTabControl.Size = new System.Drawing.Size(339, 945);
            this.beoTabControl.TabIndex = 0;
            // 
            // m_salesforceMergeLayoutControlSectionsPart
            // 
            this.m_salesforceMergeLayoutControlSectionsPart.Location = new System.Drawing.Point(12, 420);
            this.m_salesforceMergeLayoutControlSectionsPart.Name = "m_salesforceMergeLayoutControlSectionsPart";
            this.m_salesforceMergeLayoutControlSectionsPart.SalesforceFieldLabel = "Section template parts:";
            this.m_salesforceMergeLayoutControlSectionsPart.SalesForceLayoutName = "BeoSection";
            this.m_salesforceMergeLayoutControlSectionsPart.ShowInsertButton = true;
            this.m_salesforceMergeLayoutControlSectionsPart.Size = new System.Drawing.Size(296, 44);
            this.m_salesforceMergeLayoutControlSectionsPart.TabIndex = 7;
            // 
            // m_salesforceMergeLayoutControlEventsPart
            // 
            this.m_salesforceMergeLayoutControlEventsPart.Location = new System.Drawing.Point(12, 376);
            this.m_salesforceMergeLayoutControlEventsPart.Name = "m_salesforceMergeLayoutControlEventsPart";
            this.m_salesforceMergeLayoutControlEventsPart.SalesforceFieldLabel = "Event template parts:";
            this.m_salesforceMergeLayoutControlEventsPart.SalesForceLayoutName = "BeoBookingEvent";
            this.m_salesforceMergeLayoutControlEventsPart.ShowInsertButton = true;
            this.m_salesforceMergeLayoutControlEventsPart.Size = new System.Drawing.Size(296, 44);
            this.m_salesforceMergeLayoutControlEventsPart.TabIndex = 6;
            // 
            // m_salesforceMergeLayoutControlPackageParts
            // 
            this.m_salesforceMergeLayoutControlPackageParts.Location = new System.Drawing.Point(6, 116);
            this.m_salesforceMergeLayoutControlPackageParts.Name = "m_salesforceMergeLayoutControlPackageParts";
            this.m_salesforceMergeLayoutControlPackageParts.SalesforceFieldLabel = "Package template parts:";
            this.m_salesforceMergeLayoutControlPackageParts.SalesForceLayoutName = "BeoPackageSummary";
            this.m_salesforceMergeLayoutControlPackageParts.ShowInsertButton = true;
            this.m_salesforceMergeLayoutControlPackageParts.Size = new System.Drawing.Size(296, 44);
            this.m_salesforceMergeLayoutControlPackageParts.TabIndex = 8;
            // 
            // salesforceMergeFieldsBaseControl8
            // 
            this.salesforceMergeFieldsBaseControl8.Location = new System.Drawing.Point(8, 235);
            this.salesforceMergeFieldsBaseControl8.Name = "salesforceMergeFieldsBaseControl8";
            this.salesforceMergeFieldsBaseControl8.SalesforceFieldLabel = "Agent fields:";
            this.salesforceMergeFieldsBaseControl8.SalesForceObjectName = "Booking Document";
            this.salesforceMergeFieldsBaseControl8.SalesforceRelationship = "NS__Booking__r.NS__BookingAgent__r.";
            this.salesforceMergeFieldsBaseControl8.SelectedBeoContent = null;
            this.salesforceMergeFieldsBaseControl8.Size = new System.Drawing.Size(310, 46);
            this.salesforceMergeFieldsBaseControl8.TabIndex = 4;
            // 
            // salesforceMergeFieldsBaseControl7
            // 
            this.salesforceMergeFieldsBaseControl7.Location = new System.Drawing.Point(8, 30);
            this.salesforceMergeFieldsBaseControl7.Name = "salesforceMergeFieldsBaseControl7";
            this.salesforceMergeFieldsBaseControl7.SalesforceFieldLabel = "Property fields:";
            this.salesforceMergeFieldsBaseControl7.SalesForceObjectName = "Booking Document";
            this.salesforceMergeFieldsBaseControl7.SalesforceRelationship = "NS__Booking__r.NS__Location__r.";
            this.salesforceMergeFieldsBaseControl7.SelectedBeoContent = null;
            this.salesforceMergeFieldsBaseControl7.Size = new System.Drawing.Size(311, 53);
            this.salesforceMergeFieldsBaseControl7.TabIndex = 0;
            // 
            // salesforceMergeFieldsBaseControl6
            // 
            this.salesforceMergeFieldsBaseControl6.Location = new System.Drawing.Point(8, 183);
            this.salesforceMergeFieldsBaseControl6.Name = "salesforceMergeFieldsBaseControl6";
            this.salesforceMergeFieldsBaseControl6.SalesforceFieldLabel = "Agency fields:";
            this.salesforceMergeFieldsBaseControl6.SalesForceObjectName = "Booking Document";
            this.salesforceMergeFieldsBaseControl6.SalesforceRelationship = "NS__Booking__r.NS__Agency__r.";
            this.salesforceMergeFieldsBaseControl6.SelectedBeoContent = null;
            this.salesforceMergeFieldsBaseControl6.Size = new System.Drawing.Size(310, 51);
            this.salesforceMergeFieldsBaseControl6.TabIndex = 3;
            // 
            // salesforceMergeFieldsBaseControl4
            // 
            this.salesforceMergeFieldsBaseControl4.Location = new System.Drawing.Point(8, 539);
            this.salesforceMergeFieldsBaseControl4.Name = "salesforceMergeFieldsBaseControl4";
            this.salesforceMergeFieldsBaseControl4.SalesforceFieldLabel = "Event fields:";
            this.salesforceMergeFieldsBaseControl4.SalesForceObjectName = "Booking Event";
            this.salesforceMergeFieldsBaseControl4.SalesforceRelationship = "";
            this.salesforceMergeFieldsBaseControl4.SelectedBeoContent = null;
            this.salesforceMergeFieldsBaseControl4.Size = new System.Drawing.Size(310, 46);
            this.salesforceMergeFieldsBaseControl4.TabIndex = 8;
            this.salesforceMergeFieldsBaseControl4.Load += new System.EventHandler(this.salesforceMergeFieldsBaseControl4_Load);
            // 
            // salesforceMergeFieldsBaseControl3
            // 
            this.salesforceMergeFieldsBaseControl3.Location = new System.Drawing.Point(8, 287);
            this.salesforceMergeFieldsBaseControl3.Name = "salesforceMergeFieldsBaseControl3";
            this.salesforceMergeFieldsBaseControl3.SalesforceFieldLabel = "Booking fields:";
            this.salesforceMergeFieldsBaseControl3.SalesForceObjectName = "Booking Document";
            this.salesforceMergeFieldsBaseControl3.SalesforceRelationship = "NS__Booking__r.";
            this.salesforceMergeFieldsBaseControl3.SelectedBeoContent = null;
            this.salesforceMergeFieldsBaseControl3.Size = new System.Drawing.Size(310, 46);
            this.salesforceMergeFieldsBaseControl3.TabIndex = 5;
            this.salesforceMergeFieldsBaseControl3.Load += new System.EventHandler(this.salesforceMergeFieldsBaseControl3_Load);
            // 
            // salesforceMergeFieldsBaseControl2
            // 
            this.salesforceMergeFieldsBaseControl2.Location = new System.Drawing.Point(8, 131);
            this.salesforceMergeFieldsBaseControl2.Name = "salesforceMergeFieldsBaseControl2";
            this.salesforceMergeFieldsBaseControl2.SalesforceFieldLabel = "Contact fields:";
            this.salesforceMergeFieldsBaseControl2.SalesForceObjectName = "Booking Document";
            this.salesforceMergeFieldsBaseControl2.SalesforceRelationship = "NS__Booking__r.NS__BookingContact__r.";
            this.salesforceMergeFieldsBaseControl2.SelectedBeoContent = null;
            this.salesforceMergeFieldsBaseControl2.Size = new System.Drawing.Size(310, 46);
            this.salesforceMergeFieldsBaseControl2.TabIndex = 2;
            // 
            // salesforceMergeFieldsBaseControl1
            // 
            this.salesforceMergeFieldsBaseControl1.Location = new System.Drawing.Point(8, 82);
            this.salesforceMergeFieldsBaseControl1.Name = "salesforceMergeFieldsBaseControl1";
            this.salesforceMergeFieldsBaseControl1.SalesforceFieldLabel = "Account fields:";
            this.salesforceMergeFieldsBaseControl1.SalesForceObjectName = "Booking Document";
            this.salesforceMergeFieldsBaseControl1.SalesforceRelationship = "NS__Booking__r.NS__Account__r.";
            this.salesforceMergeFieldsBaseControl1.SelectedBeoContent = null;
            this.salesforceMergeFieldsBaseControl1.Size = new System.Drawing.Size(310, 46);
            this.salesforceMergeFieldsBaseControl1.TabIndex = 1;
            // 
            // salesforceMergeFieldsBaseControl5
            // 
            this.salesforceMergeFieldsBaseControl5.Location = new System.Drawing.Point(3, 66);
            this.salesforceMergeFieldsBaseControl5.Name = "salesforceMergeFieldsBaseControl5";
            this.salesforceMergeFieldsBaseControl5.SalesforceFieldLabel = "Menu/Item fields:";
            this.salesforceMergeFieldsBaseControl5.SalesForceObjectName = "Event Item";
            this.salesforceMergeFieldsBaseControl5.SalesforceRelationship = "";
            this.salesforceMergeFieldsBaseControl5.SelectedBeoContent = null;
            this.salesforceMergeFieldsBaseControl5.Size = new System.Drawing.Size(310, 51);
            this.salesforceMergeFieldsBaseControl5.TabIndex = 10;
            this.salesforceMergeFieldsBaseControl5.Load += new System.EventHandler(this.salesforceMergeFieldsBaseControl5_Load);
            // 
            // salesforceMergeFieldsBaseControl9
            // 
            this.salesforceMergeFieldsBaseControl9.Location = new System.Drawing.Point(2, 112);
            this.salesforceMergeFieldsBaseControl9.Name = "salesforceMergeFieldsBaseControl9";
            this.salesforceMergeFieldsBaseControl9.SalesforceFieldLabel = "Package fields:";
            this.salesforceMergeFieldsBaseControl9.SalesForceObjectName = "Beo Package Summary";
            this.salesforceMergeFieldsBaseControl9.SalesforceRelationship = "";
            this.salesforceMergeFieldsBaseControl9.SelectedBeoContent = null;
            this.salesforceMergeFieldsBaseControl9.Size = new System.Drawing.Size(310, 51);
            this.salesforceMergeFieldsBaseControl9.TabIndex = 9;
            this.salesforceMergeFieldsBaseControl9.Load += new System.EventHandler(this.salesforceMergeFieldsBaseControl9_Load);
            // 
            // selectFieldsTab
            // 
            this.selectFieldsTab.Controls.Add(this.selectFieldsControl1);
            this.selectFieldsTab.Location = new System.Drawing.Point(4, 22);
            this.selectFieldsTab.Name = "selectFieldsTab";
            this.selectFieldsTab.Padding = new System.Windows.Forms.Padding(3);
            this.selectFieldsTab.Size = new System.Drawing.Size(331, 919);
            this.selectFieldsTab.TabIndex = 2;
            this.selectFieldsTab.Text = "Select Fields";
            this.selectFieldsTab.UseVisualStyleBackColor = true;
            // 
            // selectFieldsControl1
            // 
            this.selectFieldsControl1.Location = new System.Drawing.Point(3, 3);
            this.selectFieldsControl1.Name = "selectFieldsControl1";
            this.selectFieldsControl1.Size = new System.Drawing.Size(325, 556);
            this.selectFieldsControl1.TabIndex = 0;
            this.selectFieldsControl1.InsertFields += new System.EventHandler<MailMergePlugin.FieldsChangedEventArgs>(this.selectFieldsControl1_InsertFields);
            // 
            // TabsForBeoDocuments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.beoTabControl);
            this.Name = "TabsForBeoDocuments";
            this.Size = new System.Drawing.Size(354, 882);
            this.selectBeoFieldsTab.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.beoTabControl.ResumeLayout(false);
            this.selectFieldsTab.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
