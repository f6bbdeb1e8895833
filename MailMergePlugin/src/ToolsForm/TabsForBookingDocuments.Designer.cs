namespace MailMergePlugin.ToolsForm
{
    public partial class TabsForBookingDocuments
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
            this.bookingsTabControl = new System.Windows.Forms.TabControl();
            this.selectFieldsTab = new System.Windows.Forms.TabPage();
            this.m_salesforceMergeFieldsBaseControlEventFields = new MailMergePlugin.ToolsForm.SalesforceMergeFieldsBaseControl();
            this.m_salesforceMergeFieldsBaseControlTransactionFields = new MailMergePlugin.ToolsForm.SalesforceMergeFieldsBaseControl();
            this.m_salesforceMergeLayoutControlGuestRoomsPart = new MailMergePlugin.ToolsForm.SalesforceMergeLayoutControl();
            this.m_salesforceMergeLayoutControlEventsPart = new MailMergePlugin.ToolsForm.SalesforceMergeLayoutControl();
            this.m_salesforceMergeLayoutControlTransactionsPart = new MailMergePlugin.ToolsForm.SalesforceMergeLayoutControl();
            this.m_salesforceMergeFieldsBaseControlAgentFields = new MailMergePlugin.ToolsForm.SalesforceMergeFieldsBaseControl();
            this.m_salesforceMergeFieldsBaseControlAgencyFields = new MailMergePlugin.ToolsForm.SalesforceMergeFieldsBaseControl();
            this.m_salesforceMergeFieldsBaseControlBookingFields = new MailMergePlugin.ToolsForm.SalesforceMergeFieldsBaseControl();
            this.m_salesforceMergeFieldsBaseControlContactFields = new MailMergePlugin.ToolsForm.SalesforceMergeFieldsBaseControl();
            this.m_salesforceMergeFieldsBaseControlAccountFields = new MailMergePlugin.ToolsForm.SalesforceMergeFieldsBaseControl();
            this.m_fieldsGroupBox = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.bookingsTabControl.SuspendLayout();
            this.selectFieldsTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // bookingsTabControl
            // 
            this.bookingsTabControl.Controls.Add(this.selectFieldsTab);
            this.bookingsTabControl.Location = new System.Drawing.Point(2, 4);
            this.bookingsTabControl.Name = "bookingsTabControl";
            this.bookingsTabControl.SelectedIndex = 0;
            this.bookingsTabControl.Size = new System.Drawing.Size(342, 640);
            this.bookingsTabControl.TabIndex = 0;
            // 
            // selectFieldsTab
            // 
            this.selectFieldsTab.Controls.Add(this.m_salesforceMergeFieldsBaseControlEventFields);
            this.selectFieldsTab.Controls.Add(this.m_salesforceMergeFieldsBaseControlTransactionFields);
            this.selectFieldsTab.Controls.Add(this.m_salesforceMergeLayoutControlGuestRoomsPart);
            this.selectFieldsTab.Controls.Add(this.m_salesforceMergeLayoutControlEventsPart);
            this.selectFieldsTab.Controls.Add(this.m_salesforceMergeLayoutControlTransactionsPart);
            this.selectFieldsTab.Controls.Add(this.m_salesforceMergeFieldsBaseControlAgentFields);
            this.selectFieldsTab.Controls.Add(this.m_salesforceMergeFieldsBaseControlAgencyFields);
            this.selectFieldsTab.Controls.Add(this.m_salesforceMergeFieldsBaseControlBookingFields);
            this.selectFieldsTab.Controls.Add(this.m_salesforceMergeFieldsBaseControlContactFields);
            this.selectFieldsTab.Controls.Add(this.m_salesforceMergeFieldsBaseControlAccountFields);
            this.selectFieldsTab.Controls.Add(this.m_fieldsGroupBox);
            this.selectFieldsTab.Controls.Add(this.groupBox1);
            this.selectFieldsTab.Controls.Add(this.groupBox2);
            this.selectFieldsTab.Location = new System.Drawing.Point(4, 22);
            this.selectFieldsTab.Name = "selectFieldsTab";
            this.selectFieldsTab.Padding = new System.Windows.Forms.Padding(3);
            this.selectFieldsTab.Size = new System.Drawing.Size(334, 614);
            this.selectFieldsTab.TabIndex = 1;
            this.selectFieldsTab.Text = "Insert Fields and Parts";
            this.selectFieldsTab.UseVisualStyleBackColor = true;
            // 
            // m_salesforceMergeFieldsBaseControlEventFields
            // 
            this.m_salesforceMergeFieldsBaseControlEventFields.Location = new System.Drawing.Point(9, 497);
            this.m_salesforceMergeFieldsBaseControlEventFields.Name = "m_salesforceMergeFieldsBaseControlEventFields";
            this.m_salesforceMergeFieldsBaseControlEventFields.SalesforceFieldLabel = "Event fields:";
            this.m_salesforceMergeFieldsBaseControlEventFields.SalesForceObjectName = "Booking Event";
            this.m_salesforceMergeFieldsBaseControlEventFields.SalesforceRelationship = "";
            this.m_salesforceMergeFieldsBaseControlEventFields.SelectedBeoContent = null;
            this.m_salesforceMergeFieldsBaseControlEventFields.Size = new System.Drawing.Size(305, 45);
            this.m_salesforceMergeFieldsBaseControlEventFields.TabIndex = 8;
            this.m_salesforceMergeFieldsBaseControlEventFields.Load += new System.EventHandler(this.m_salesforceMergeFieldsBaseControlEventFields_Load);
            // 
            // m_salesforceMergeFieldsBaseControlTransactionFields
            // 
            this.m_salesforceMergeFieldsBaseControlTransactionFields.Location = new System.Drawing.Point(9, 549);
            this.m_salesforceMergeFieldsBaseControlTransactionFields.Name = "m_salesforceMergeFieldsBaseControlTransactionFields";
            this.m_salesforceMergeFieldsBaseControlTransactionFields.SalesforceFieldLabel = "Transaction fields:";
            this.m_salesforceMergeFieldsBaseControlTransactionFields.SalesForceObjectName = "Transaction";
            this.m_salesforceMergeFieldsBaseControlTransactionFields.SalesforceRelationship = "";
            this.m_salesforceMergeFieldsBaseControlTransactionFields.SelectedBeoContent = null;
            this.m_salesforceMergeFieldsBaseControlTransactionFields.Size = new System.Drawing.Size(305, 45);
            this.m_salesforceMergeFieldsBaseControlTransactionFields.TabIndex = 9;
            // 
            // m_salesforceMergeLayoutControlGuestRoomsPart
            // 
            this.m_salesforceMergeLayoutControlGuestRoomsPart.Location = new System.Drawing.Point(14, 415);
            this.m_salesforceMergeLayoutControlGuestRoomsPart.Name = "m_salesforceMergeLayoutControlGuestRoomsPart";
            this.m_salesforceMergeLayoutControlGuestRoomsPart.SalesforceFieldLabel = "Guestroom template parts:";
            this.m_salesforceMergeLayoutControlGuestRoomsPart.SalesForceLayoutName = "Guestroom";
            this.m_salesforceMergeLayoutControlGuestRoomsPart.ShowInsertButton = true;
            this.m_salesforceMergeLayoutControlGuestRoomsPart.Size = new System.Drawing.Size(300, 45);
            this.m_salesforceMergeLayoutControlGuestRoomsPart.TabIndex = 7;
            // 
            // m_salesforceMergeLayoutControlEventsPart
            // 
            this.m_salesforceMergeLayoutControlEventsPart.Location = new System.Drawing.Point(14, 317);
            this.m_salesforceMergeLayoutControlEventsPart.Name = "m_salesforceMergeLayoutControlEventsPart";
            this.m_salesforceMergeLayoutControlEventsPart.SalesforceFieldLabel = "Event template parts:";
            this.m_salesforceMergeLayoutControlEventsPart.SalesForceLayoutName = "BookingEvent";
            this.m_salesforceMergeLayoutControlEventsPart.ShowInsertButton = true;
            this.m_salesforceMergeLayoutControlEventsPart.Size = new System.Drawing.Size(300, 46);
            this.m_salesforceMergeLayoutControlEventsPart.TabIndex = 5;
            // 
            // m_salesforceMergeLayoutControlTransactionsPart
            // 
            this.m_salesforceMergeLayoutControlTransactionsPart.Location = new System.Drawing.Point(14, 366);
            this.m_salesforceMergeLayoutControlTransactionsPart.Name = "m_salesforceMergeLayoutControlTransactionsPart";
            this.m_salesforceMergeLayoutControlTransactionsPart.SalesforceFieldLabel = "Transaction template parts:";
            this.m_salesforceMergeLayoutControlTransactionsPart.SalesForceLayoutName = "Transaction";
            this.m_salesforceMergeLayoutControlTransactionsPart.ShowInsertButton = true;
            this.m_salesforceMergeLayoutControlTransactionsPart.Size = new System.Drawing.Size(300, 45);
            this.m_salesforceMergeLayoutControlTransactionsPart.TabIndex = 6;
            // 
            // m_salesforceMergeFieldsBaseControlAgentFields
            // 
            this.m_salesforceMergeFieldsBaseControlAgentFields.Location = new System.Drawing.Point(8, 183);
            this.m_salesforceMergeFieldsBaseControlAgentFields.Name = "m_salesforceMergeFieldsBaseControlAgentFields";
            this.m_salesforceMergeFieldsBaseControlAgentFields.SalesforceFieldLabel = "Agent fields:";
            this.m_salesforceMergeFieldsBaseControlAgentFields.SalesForceObjectName = "Booking";
            this.m_salesforceMergeFieldsBaseControlAgentFields.SalesforceRelationship = "NS__BookingAgent__r.";
            this.m_salesforceMergeFieldsBaseControlAgentFields.SelectedBeoContent = null;
            this.m_salesforceMergeFieldsBaseControlAgentFields.Size = new System.Drawing.Size(301, 45);
            this.m_salesforceMergeFieldsBaseControlAgentFields.TabIndex = 3;
            // 
            // m_salesforceMergeFieldsBaseControlAgencyFields
            // 
            this.m_salesforceMergeFieldsBaseControlAgencyFields.Location = new System.Drawing.Point(8, 79);
            this.m_salesforceMergeFieldsBaseControlAgencyFields.Name = "m_salesforceMergeFieldsBaseControlAgencyFields";
            this.m_salesforceMergeFieldsBaseControlAgencyFields.SalesforceFieldLabel = "Agency fields:";
            this.m_salesforceMergeFieldsBaseControlAgencyFields.SalesForceObjectName = "Booking";
            this.m_salesforceMergeFieldsBaseControlAgencyFields.SalesforceRelationship = "NS__Agency__r.";
            this.m_salesforceMergeFieldsBaseControlAgencyFields.SelectedBeoContent = null;
            this.m_salesforceMergeFieldsBaseControlAgencyFields.Size = new System.Drawing.Size(301, 45);
            this.m_salesforceMergeFieldsBaseControlAgencyFields.TabIndex = 1;
            // 
            // m_salesforceMergeFieldsBaseControlBookingFields
            // 
            this.m_salesforceMergeFieldsBaseControlBookingFields.Location = new System.Drawing.Point(8, 235);
            this.m_salesforceMergeFieldsBaseControlBookingFields.Name = "m_salesforceMergeFieldsBaseControlBookingFields";
            this.m_salesforceMergeFieldsBaseControlBookingFields.SalesforceFieldLabel = "Booking fields:";
            this.m_salesforceMergeFieldsBaseControlBookingFields.SalesForceObjectName = "Booking";
            this.m_salesforceMergeFieldsBaseControlBookingFields.SalesforceRelationship = null;
            this.m_salesforceMergeFieldsBaseControlBookingFields.SelectedBeoContent = null;
            this.m_salesforceMergeFieldsBaseControlBookingFields.Size = new System.Drawing.Size(301, 45);
            this.m_salesforceMergeFieldsBaseControlBookingFields.TabIndex = 4;
            // 
            // m_salesforceMergeFieldsBaseControlContactFields
            // 
            this.m_salesforceMergeFieldsBaseControlContactFields.Location = new System.Drawing.Point(8, 131);
            this.m_salesforceMergeFieldsBaseControlContactFields.Name = "m_salesforceMergeFieldsBaseControlContactFields";
            this.m_salesforceMergeFieldsBaseControlContactFields.SalesforceFieldLabel = "Contact fields:";
            this.m_salesforceMergeFieldsBaseControlContactFields.SalesForceObjectName = "Booking";
            this.m_salesforceMergeFieldsBaseControlContactFields.SalesforceRelationship = "NS__BookingContact__r.";
            this.m_salesforceMergeFieldsBaseControlContactFields.SelectedBeoContent = null;
            this.m_salesforceMergeFieldsBaseControlContactFields.Size = new System.Drawing.Size(301, 45);
            this.m_salesforceMergeFieldsBaseControlContactFields.TabIndex = 2;
            // 
            // m_salesforceMergeFieldsBaseControlAccountFields
            // 
            this.m_salesforceMergeFieldsBaseControlAccountFields.Location = new System.Drawing.Point(8, 27);
            this.m_salesforceMergeFieldsBaseControlAccountFields.Name = "m_salesforceMergeFieldsBaseControlAccountFields";
            this.m_salesforceMergeFieldsBaseControlAccountFields.SalesforceFieldLabel = "Account fields:";
            this.m_salesforceMergeFieldsBaseControlAccountFields.SalesForceObjectName = "Booking";
            this.m_salesforceMergeFieldsBaseControlAccountFields.SalesforceRelationship = "NS__Account__r.";
            this.m_salesforceMergeFieldsBaseControlAccountFields.SelectedBeoContent = null;
            this.m_salesforceMergeFieldsBaseControlAccountFields.Size = new System.Drawing.Size(301, 45);
            this.m_salesforceMergeFieldsBaseControlAccountFields.TabIndex = 0;
            // 
            // m_fieldsGroupBox
            // 
            this.m_fieldsGroupBox.Location = new System.Drawing.Point(7, 10);
            this.m_fieldsGroupBox.Name = "m_fieldsGroupBox";
            this.m_fieldsGroupBox.Size = new System.Drawing.Size(317, 277);
            this.m_fieldsGroupBox.TabIndex = 8;
            this.m_fieldsGroupBox.TabStop = false;
            this.m_fieldsGroupBox.Text = "Insert Fields";
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(7, 296);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(317, 171);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Insert Template Parts";
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(8, 477);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(317, 131);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Insert Template Part Fields";
            // 
            // TabsForBookingDocuments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.bookingsTabControl);
            this.Name = "TabsForBookingDocuments";
            this.Size = new System.Drawing.Size(347, 647);
            this.bookingsTabControl.ResumeLayout(false);
            this.selectFieldsTab.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl bookingsTabControl;
        private System.Windows.Forms.TabPage selectFieldsTab;
        private SalesforceMergeFieldsBaseControl m_salesforceMergeFieldsBaseControlBookingFields;
        private SalesforceMergeFieldsBaseControl m_salesforceMergeFieldsBaseControlContactFields;
        private SalesforceMergeFieldsBaseControl m_salesforceMergeFieldsBaseControlAccountFields;
        private SalesforceMergeFieldsBaseControl m_salesforceMergeFieldsBaseControlAgentFields;
        private SalesforceMergeFieldsBaseControl m_salesforceMergeFieldsBaseControlAgencyFields;
        private SalesforceMergeLayoutControl m_salesforceMergeLayoutControlGuestRoomsPart;
        private SalesforceMergeLayoutControl m_salesforceMergeLayoutControlEventsPart;
        private System.Windows.Forms.GroupBox m_fieldsGroupBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private SalesforceMergeLayoutControl m_salesforceMergeLayoutControlTransactionsPart;
        private SalesforceMergeFieldsBaseControl m_salesforceMergeFieldsBaseControlEventFields;
        private SalesforceMergeFieldsBaseControl m_salesforceMergeFieldsBaseControlTransactionFields;
        private System.Windows.Forms.GroupBox groupBox2;
    }
}
