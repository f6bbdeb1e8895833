namespace MailMergePlugin.ToolsForm
{
    partial class TabsForBanquetCheckDocuments
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.selectBanquetCheckFieldsTab = new System.Windows.Forms.TabPage();
            this.m_salesforceMergeLayoutControlSectionsPart = new MailMergePlugin.ToolsForm.SalesforceMergeLayoutControl();
            this.m_salesforceMergeLayoutControlEventsPart = new MailMergePlugin.ToolsForm.SalesforceMergeLayoutControl();
            this.salesforceMergeFieldsBaseControl4 = new MailMergePlugin.ToolsForm.SalesforceMergeFieldsBaseControl();
            this.salesforceMergeFieldsBaseControl10 = new MailMergePlugin.ToolsForm.SalesforceMergeFieldsBaseControl();
            this.salesforceMergeFieldsBaseControl9 = new MailMergePlugin.ToolsForm.SalesforceMergeFieldsBaseControl();
            this.salesforceMergeFieldsBaseControl5 = new MailMergePlugin.ToolsForm.SalesforceMergeFieldsBaseControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.salesforceMergeFieldsBaseControl8 = new MailMergePlugin.ToolsForm.SalesforceMergeFieldsBaseControl();
            this.salesforceMergeFieldsBaseControl7 = new MailMergePlugin.ToolsForm.SalesforceMergeFieldsBaseControl();
            this.salesforceMergeFieldsBaseControl6 = new MailMergePlugin.ToolsForm.SalesforceMergeFieldsBaseControl();
            this.salesforceMergeFieldsBaseControl3 = new MailMergePlugin.ToolsForm.SalesforceMergeFieldsBaseControl();
            this.salesforceMergeFieldsBaseControl2 = new MailMergePlugin.ToolsForm.SalesforceMergeFieldsBaseControl();
            this.salesforceMergeFieldsBaseControl1 = new MailMergePlugin.ToolsForm.SalesforceMergeFieldsBaseControl();
            this.m_fieldsGroupBox = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.banquetCheckTabControl = new System.Windows.Forms.TabControl();
            this.selectFieldsTab = new System.Windows.Forms.TabPage();
            this.selectFieldsControl1 = new MailMergePlugin.ToolsForm.SelectFieldsControl();
            this.selectBanquetCheckFieldsTab.SuspendLayout();
            this.banquetCheckTabControl.SuspendLayout();
            this.selectFieldsTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // selectBanquetCheckFieldsTab
            // 
            this.selectBanquetCheckFieldsTab.Controls.Add(this.m_salesforceMergeLayoutControlSectionsPart);
            this.selectBanquetCheckFieldsTab.Controls.Add(this.m_salesforceMergeLayoutControlEventsPart);
            this.selectBanquetCheckFieldsTab.Controls.Add(this.salesforceMergeFieldsBaseControl4);
            this.selectBanquetCheckFieldsTab.Controls.Add(this.salesforceMergeFieldsBaseControl10);
            this.selectBanquetCheckFieldsTab.Controls.Add(this.salesforceMergeFieldsBaseControl9);
            this.selectBanquetCheckFieldsTab.Controls.Add(this.salesforceMergeFieldsBaseControl5);
            this.selectBanquetCheckFieldsTab.Controls.Add(this.groupBox1);
            this.selectBanquetCheckFieldsTab.Controls.Add(this.salesforceMergeFieldsBaseControl8);
            this.selectBanquetCheckFieldsTab.Controls.Add(this.salesforceMergeFieldsBaseControl7);
            this.selectBanquetCheckFieldsTab.Controls.Add(this.salesforceMergeFieldsBaseControl6);
            this.selectBanquetCheckFieldsTab.Controls.Add(this.salesforceMergeFieldsBaseControl3);
            this.selectBanquetCheckFieldsTab.Controls.Add(this.salesforceMergeFieldsBaseControl2);
            this.selectBanquetCheckFieldsTab.Controls.Add(this.salesforceMergeFieldsBaseControl1);
            this.selectBanquetCheckFieldsTab.Controls.Add(this.m_fieldsGroupBox);
            this.selectBanquetCheckFieldsTab.Controls.Add(this.groupBox2);
            this.selectBanquetCheckFieldsTab.Location = new System.Drawing.Point(4, 22);
            this.selectBanquetCheckFieldsTab.Name = "selectBanquetCheckFieldsTab";
            this.selectBanquetCheckFieldsTab.Padding = new System.Windows.Forms.Padding(3);
            this.selectBanquetCheckFieldsTab.Size = new System.Drawing.Size(332, 699);
            this.selectBanquetCheckFieldsTab.TabIndex = 1;
            this.selectBanquetCheckFieldsTab.Text = "Insert Fields and Parts";
            this.selectBanquetCheckFieldsTab.UseVisualStyleBackColor = true;
            // 
            // m_salesforceMergeLayoutControlSectionsPart
            // 
            this.m_salesforceMergeLayoutControlSectionsPart.Location = new System.Drawing.Point(14, 423);
            this.m_salesforceMergeLayoutControlSectionsPart.Name = "m_salesforceMergeLayoutControlSectionsPart";
            this.m_salesforceMergeLayoutControlSectionsPart.SalesforceFieldLabel = "Section template parts:";
            this.m_salesforceMergeLayoutControlSectionsPart.SalesForceLayoutName = "BanquetSection";
            this.m_salesforceMergeLayoutControlSectionsPart.ShowInsertButton = true;
            this.m_salesforceMergeLayoutControlSectionsPart.Size = new System.Drawing.Size(296, 44);
            this.m_salesforceMergeLayoutControlSectionsPart.TabIndex = 7;
            // 
            // m_salesforceMergeLayoutControlEventsPart
            // 
            this.m_salesforceMergeLayoutControlEventsPart.Location = new System.Drawing.Point(14, 375);
            this.m_salesforceMergeLayoutControlEventsPart.Name = "m_salesforceMergeLayoutControlEventsPart";
            this.m_salesforceMergeLayoutControlEventsPart.SalesforceFieldLabel = "Event template parts:";
            this.m_salesforceMergeLayoutControlEventsPart.SalesForceLayoutName = "BCBookingEvent";
            this.m_salesforceMergeLayoutControlEventsPart.ShowInsertButton = true;
            this.m_salesforceMergeLayoutControlEventsPart.Size = new System.Drawing.Size(296, 44);
            this.m_salesforceMergeLayoutControlEventsPart.TabIndex = 6;
            // 
            // salesforceMergeFieldsBaseControl4
            // 
            this.salesforceMergeFieldsBaseControl4.Location = new System.Drawing.Point(9, 496);
            this.salesforceMergeFieldsBaseControl4.Name = "salesforceMergeFieldsBaseControl4";
            this.salesforceMergeFieldsBaseControl4.SalesforceFieldLabel = "Event fields:";
            this.salesforceMergeFieldsBaseControl4.SalesForceObjectName = "Booking Event";
            this.salesforceMergeFieldsBaseControl4.SalesforceRelationship = "";
            this.salesforceMergeFieldsBaseControl4.SelectedBeoContent = null;
            this.salesforceMergeFieldsBaseControl4.Size = new System.Drawing.Size(310, 46);
            this.salesforceMergeFieldsBaseControl4.TabIndex = 8;
            this.salesforceMergeFieldsBaseControl4.Load += new System.EventHandler(this.salesforceMergeFieldsBaseControl4_Load);
            // 
            // salesforceMergeFieldsBaseControl10
            // 
            this.salesforceMergeFieldsBaseControl10.Location = new System.Drawing.Point(9, 543);
            this.salesforceMergeFieldsBaseControl10.Name = "salesforceMergeFieldsBaseControl10";
            this.salesforceMergeFieldsBaseControl10.SalesforceFieldLabel = "Section fields:";
            this.salesforceMergeFieldsBaseControl10.SalesForceObjectName = "Banquet Check Section";
            this.salesforceMergeFieldsBaseControl10.SalesforceRelationship = "";
            this.salesforceMergeFieldsBaseControl10.SelectedBeoContent = null;
            this.salesforceMergeFieldsBaseControl10.Size = new System.Drawing.Size(310, 51);
            this.salesforceMergeFieldsBaseControl10.TabIndex = 9;
            // 
            // salesforceMergeFieldsBaseControl9
            // 
            this.salesforceMergeFieldsBaseControl9.Location = new System.Drawing.Point(9, 637);
            this.salesforceMergeFieldsBaseControl9.Name = "salesforceMergeFieldsBaseControl9";
            this.salesforceMergeFieldsBaseControl9.SalesforceFieldLabel = "Tax fields:";
            this.salesforceMergeFieldsBaseControl9.SalesForceObjectName = "Banquet Check Tax";
            this.salesforceMergeFieldsBaseControl9.SalesforceRelationship = "";
            this.salesforceMergeFieldsBaseControl9.SelectedBeoContent = null;
            this.salesforceMergeFieldsBaseControl9.Size = new System.Drawing.Size(310, 51);
            this.salesforceMergeFieldsBaseControl9.TabIndex = 11;
            // 
            // salesforceMergeFieldsBaseControl5
            // 
            this.salesforceMergeFieldsBaseControl5.Location = new System.Drawing.Point(9, 590);
            this.salesforceMergeFieldsBaseControl5.Name = "salesforceMergeFieldsBaseControl5";
            this.salesforceMergeFieldsBaseControl5.SalesforceFieldLabel = "Menu/Item fields:";
            this.salesforceMergeFieldsBaseControl5.SalesForceObjectName = "Event Item";
            this.salesforceMergeFieldsBaseControl5.SalesforceRelationship = "";
            this.salesforceMergeFieldsBaseControl5.SelectedBeoContent = null;
            this.salesforceMergeFieldsBaseControl5.Size = new System.Drawing.Size(310, 51);
            this.salesforceMergeFieldsBaseControl5.TabIndex = 10;
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(7, 348);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(317, 123);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Insert Template Parts";
            // 
            // salesforceMergeFieldsBaseControl8
            // 
            this.salesforceMergeFieldsBaseControl8.Location = new System.Drawing.Point(9, 235);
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
            this.salesforceMergeFieldsBaseControl7.Location = new System.Drawing.Point(9, 30);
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
            this.salesforceMergeFieldsBaseControl6.Location = new System.Drawing.Point(9, 183);
            this.salesforceMergeFieldsBaseControl6.Name = "salesforceMergeFieldsBaseControl6";
            this.salesforceMergeFieldsBaseControl6.SalesforceFieldLabel = "Agency fields:";
            this.salesforceMergeFieldsBaseControl6.SalesForceObjectName = "Booking Document";
            this.salesforceMergeFieldsBaseControl6.SalesforceRelationship = "NS__Booking__r.NS__Agency__r.";
            this.salesforceMergeFieldsBaseControl6.SelectedBeoContent = null;
            this.salesforceMergeFieldsBaseControl6.Size = new System.Drawing.Size(310, 51);
            this.salesforceMergeFieldsBaseControl6.TabIndex = 3;
            // 
            // salesforceMergeFieldsBaseControl3
            // 
            this.salesforceMergeFieldsBaseControl3.Location = new System.Drawing.Point(9, 287);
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
            this.salesforceMergeFieldsBaseControl2.Location = new System.Drawing.Point(9, 131);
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
            this.salesforceMergeFieldsBaseControl1.Location = new System.Drawing.Point(9, 82);
            this.salesforceMergeFieldsBaseControl1.Name = "salesforceMergeFieldsBaseControl1";
            this.salesforceMergeFieldsBaseControl1.SalesforceFieldLabel = "Account fields:";
            this.salesforceMergeFieldsBaseControl1.SalesForceObjectName = "Booking Document";
            this.salesforceMergeFieldsBaseControl1.SalesforceRelationship = "NS__Booking__r.NS__Account__r.";
            this.salesforceMergeFieldsBaseControl1.SelectedBeoContent = null;
            this.salesforceMergeFieldsBaseControl1.Size = new System.Drawing.Size(310, 46);
            this.salesforceMergeFieldsBaseControl1.TabIndex = 1;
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
            this.groupBox2.Location = new System.Drawing.Point(7, 477);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(317, 217);
            this.groupBox2.TabIndex = 13;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Insert Template Part Fields";
            // 
            // banquetCheckTabControl
            // 
            this.banquetCheckTabControl.Controls.Add(this.selectBanquetCheckFieldsTab);
            this.banquetCheckTabControl.Controls.Add(this.selectFieldsTab);
            this.banquetCheckTabControl.Location = new System.Drawing.Point(2, 3);
            this.banquetCheckTabControl.Name = "banquetCheckTabControl";
            this.banquetCheckTabControl.SelectedIndex = 0;
            this.banquetCheckTabControl.Size = new System.Drawing.Size(340, 725);
            this.banquetCheckTabControl.TabIndex = 0;
            // 
            // selectFieldsTab
            // 
            this.selectFieldsTab.Controls.Add(this.selectFieldsControl1);
            this.selectFieldsTab.Location = new System.Drawing.Point(4, 22);
            this.selectFieldsTab.Name = "selectFieldsTab";
            this.selectFieldsTab.Padding = new System.Windows.Forms.Padding(3);
            this.selectFieldsTab.Size = new System.Drawing.Size(332, 699);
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
            // TabsForBanquetCheckDocuments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.banquetCheckTabControl);
            this.Name = "TabsForBanquetCheckDocuments";
            this.Size = new System.Drawing.Size(348, 737);
            this.selectBanquetCheckFieldsTab.ResumeLayout(false);
            this.banquetCheckTabControl.ResumeLayout(false);
            this.selectFieldsTab.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabPage selectBanquetCheckFieldsTab;
        private SalesforceMergeFieldsBaseControl salesforceMergeFieldsBaseControl8;
        private SalesforceMergeFieldsBaseControl salesforceMergeFieldsBaseControl7;
        private SalesforceMergeFieldsBaseControl salesforceMergeFieldsBaseControl6;
        private SalesforceMergeFieldsBaseControl salesforceMergeFieldsBaseControl4;
        private SalesforceMergeFieldsBaseControl salesforceMergeFieldsBaseControl3;
        private SalesforceMergeFieldsBaseControl salesforceMergeFieldsBaseControl2;
        private SalesforceMergeFieldsBaseControl salesforceMergeFieldsBaseControl1;
        private System.Windows.Forms.GroupBox m_fieldsGroupBox;
        private System.Windows.Forms.TabControl banquetCheckTabControl;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private SalesforceMergeFieldsBaseControl salesforceMergeFieldsBaseControl10;
        private SalesforceMergeFieldsBaseControl salesforceMergeFieldsBaseControl9;
        private SalesforceMergeFieldsBaseControl salesforceMergeFieldsBaseControl5;
        private SalesforceMergeLayoutControl m_salesforceMergeLayoutControlSectionsPart;
        private SalesforceMergeLayoutControl m_salesforceMergeLayoutControlEventsPart;
        private System.Windows.Forms.TabPage selectFieldsTab;
        private SelectFieldsControl selectFieldsControl1;
    }
}
