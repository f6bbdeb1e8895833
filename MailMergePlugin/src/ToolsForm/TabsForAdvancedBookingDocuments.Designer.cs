namespace MailMergePlugin.ToolsForm
{
    partial class TabsForAdvancedBookingDocuments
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
            advancedBookingTabsControl = new System.Windows.Forms.TabControl();
            advancedBookingTabsPage = new System.Windows.Forms.TabPage();
            groupBox2 = new System.Windows.Forms.GroupBox();
            groupBox1 = new System.Windows.Forms.GroupBox();
            m_fieldsGroupBox = new System.Windows.Forms.GroupBox();
            salesforceMergeFieldsBaseControl5 = new SalesforceMergeFieldsBaseControl();
            m_salesforceMergeFieldsBaseControlEventFields = new SalesforceMergeFieldsBaseControl();
            m_salesforceMergeFieldsBaseControlRoomBlockFields = new SalesforceMergeFieldsBaseControl();
            salesforceMergeLayoutControl6 = new SalesforceMergeLayoutControl();
            salesforceMergeLayoutControl5 = new SalesforceMergeLayoutControl();
            salesforceMergeLayoutControl4 = new SalesforceMergeLayoutControl();
            salesforceMergeLayoutControl3 = new SalesforceMergeLayoutControl();
            salesforceMergeLayoutControl2 = new SalesforceMergeLayoutControl();
            salesforceMergeLayoutControl1 = new SalesforceMergeLayoutControl();
            m_salesforceMergeLayoutControlEventsPart = new SalesforceMergeLayoutControl();
            salesforceMergeFieldsBaseControl8 = new SalesforceMergeFieldsBaseControl();
            salesforceMergeFieldsBaseControl7 = new SalesforceMergeFieldsBaseControl();
            salesforceMergeFieldsBaseControl3 = new SalesforceMergeFieldsBaseControl();
            salesforceMergeFieldsBaseControl2 = new SalesforceMergeFieldsBaseControl();
            salesforceMergeFieldsBaseControl1 = new SalesforceMergeFieldsBaseControl();
            salesforceMergeFieldsBaseControl6 = new SalesforceMergeFieldsBaseControl();
            advancedBookingTabsControl.SuspendLayout();
            advancedBookingTabsPage.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox1.SuspendLayout();
            m_fieldsGroupBox.SuspendLayout();
            SuspendLayout();
            // 
            // advancedBookingTabsControl
            // 
            advancedBookingTabsControl.Controls.Add(advancedBookingTabsPage);
            advancedBookingTabsControl.Location = new System.Drawing.Point(12, 5);
            advancedBookingTabsControl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            advancedBookingTabsControl.Name = "advancedBookingTabsControl";
            advancedBookingTabsControl.SelectedIndex = 0;
            advancedBookingTabsControl.Size = new System.Drawing.Size(502, 1246);
            advancedBookingTabsControl.TabIndex = 0;
            // 
            // advancedBookingTabsPage
            // 
            advancedBookingTabsPage.AutoScroll = true;
            advancedBookingTabsPage.Controls.Add(groupBox2);
            advancedBookingTabsPage.Controls.Add(groupBox1);
            advancedBookingTabsPage.Controls.Add(m_fieldsGroupBox);
            advancedBookingTabsPage.Location = new System.Drawing.Point(4, 29);
            advancedBookingTabsPage.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            advancedBookingTabsPage.Name = "advancedBookingTabsPage";
            advancedBookingTabsPage.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            advancedBookingTabsPage.Size = new System.Drawing.Size(494, 1213);
            advancedBookingTabsPage.TabIndex = 0;
            advancedBookingTabsPage.Text = "Insert Fields and Parts";
            advancedBookingTabsPage.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(salesforceMergeFieldsBaseControl5);
            groupBox2.Controls.Add(m_salesforceMergeFieldsBaseControlEventFields);
            groupBox2.Controls.Add(m_salesforceMergeFieldsBaseControlRoomBlockFields);
            groupBox2.Location = new System.Drawing.Point(4, 955);
            groupBox2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            groupBox2.Name = "groupBox2";
            groupBox2.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            groupBox2.Size = new System.Drawing.Size(476, 248);
            groupBox2.TabIndex = 15;
            groupBox2.TabStop = false;
            groupBox2.Text = "Insert Template Part Fields";
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(salesforceMergeLayoutControl6);
            groupBox1.Controls.Add(salesforceMergeLayoutControl5);
            groupBox1.Controls.Add(salesforceMergeLayoutControl4);
            groupBox1.Controls.Add(salesforceMergeLayoutControl3);
            groupBox1.Controls.Add(salesforceMergeLayoutControl2);
            groupBox1.Controls.Add(salesforceMergeLayoutControl1);
            groupBox1.Controls.Add(m_salesforceMergeLayoutControlEventsPart);
            groupBox1.Location = new System.Drawing.Point(4, 442);
            groupBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            groupBox1.Size = new System.Drawing.Size(476, 509);
            groupBox1.TabIndex = 14;
            groupBox1.TabStop = false;
            groupBox1.Text = "Insert Template Parts";
            // 
            // m_fieldsGroupBox
            // 
            m_fieldsGroupBox.Controls.Add(salesforceMergeFieldsBaseControl8);
            m_fieldsGroupBox.Controls.Add(salesforceMergeFieldsBaseControl7);
            m_fieldsGroupBox.Controls.Add(salesforceMergeFieldsBaseControl3);
            m_fieldsGroupBox.Controls.Add(salesforceMergeFieldsBaseControl2);
            m_fieldsGroupBox.Controls.Add(salesforceMergeFieldsBaseControl1);
            m_fieldsGroupBox.Controls.Add(salesforceMergeFieldsBaseControl6);
            m_fieldsGroupBox.Location = new System.Drawing.Point(4, 6);
            m_fieldsGroupBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            m_fieldsGroupBox.Name = "m_fieldsGroupBox";
            m_fieldsGroupBox.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            m_fieldsGroupBox.Size = new System.Drawing.Size(476, 434);
            m_fieldsGroupBox.TabIndex = 12;
            m_fieldsGroupBox.TabStop = false;
            m_fieldsGroupBox.Text = "Insert Fields";
            // 
            // salesforceMergeFieldsBaseControl5
            // 
            salesforceMergeFieldsBaseControl5.Location = new System.Drawing.Point(2, 98);
            salesforceMergeFieldsBaseControl5.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            salesforceMergeFieldsBaseControl5.Name = "salesforceMergeFieldsBaseControl5";
            salesforceMergeFieldsBaseControl5.SalesforceFieldLabel = "Transaction fields:";
            salesforceMergeFieldsBaseControl5.SalesForceObjectName = "Transaction";
            salesforceMergeFieldsBaseControl5.SalesforceRelationship = "";
            salesforceMergeFieldsBaseControl5.SelectedBeoContent = null;
            salesforceMergeFieldsBaseControl5.Size = new System.Drawing.Size(458, 63);
            salesforceMergeFieldsBaseControl5.TabIndex = 19;
            // 
            // m_salesforceMergeFieldsBaseControlEventFields
            // 
            m_salesforceMergeFieldsBaseControlEventFields.Location = new System.Drawing.Point(2, 31);
            m_salesforceMergeFieldsBaseControlEventFields.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            m_salesforceMergeFieldsBaseControlEventFields.Name = "m_salesforceMergeFieldsBaseControlEventFields";
            m_salesforceMergeFieldsBaseControlEventFields.SalesforceFieldLabel = "Event fields:";
            m_salesforceMergeFieldsBaseControlEventFields.SalesForceObjectName = "Booking Event";
            m_salesforceMergeFieldsBaseControlEventFields.SalesforceRelationship = "";
            m_salesforceMergeFieldsBaseControlEventFields.SelectedBeoContent = null;
            m_salesforceMergeFieldsBaseControlEventFields.Size = new System.Drawing.Size(458, 63);
            m_salesforceMergeFieldsBaseControlEventFields.TabIndex = 18;
            // 
            // m_salesforceMergeFieldsBaseControlRoomBlockFields
            // 
            m_salesforceMergeFieldsBaseControlRoomBlockFields.Location = new System.Drawing.Point(2, 166);
            m_salesforceMergeFieldsBaseControlRoomBlockFields.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            m_salesforceMergeFieldsBaseControlRoomBlockFields.Name = "m_salesforceMergeFieldsBaseControlRoomBlockFields";
            m_salesforceMergeFieldsBaseControlRoomBlockFields.SalesforceFieldLabel = "Guestroom fields:";
            m_salesforceMergeFieldsBaseControlRoomBlockFields.SalesForceObjectName = "Booking Room Block";
            m_salesforceMergeFieldsBaseControlRoomBlockFields.SalesforceRelationship = "";
            m_salesforceMergeFieldsBaseControlRoomBlockFields.SelectedBeoContent = null;
            m_salesforceMergeFieldsBaseControlRoomBlockFields.Size = new System.Drawing.Size(458, 63);
            m_salesforceMergeFieldsBaseControlRoomBlockFields.TabIndex = 20;
            // 
            // salesforceMergeLayoutControl6
            // 
            salesforceMergeLayoutControl6.Location = new System.Drawing.Point(9, 98);
            salesforceMergeLayoutControl6.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            salesforceMergeLayoutControl6.Name = "salesforceMergeLayoutControl6";
            salesforceMergeLayoutControl6.SalesforceFieldLabel = "Transaction template parts:";
            salesforceMergeLayoutControl6.SalesForceLayoutName = "AdvancedBookingTransaction";
            salesforceMergeLayoutControl6.ShowInsertButton = true;
            salesforceMergeLayoutControl6.Size = new System.Drawing.Size(450, 62);
            salesforceMergeLayoutControl6.TabIndex = 12;
            // 
            // salesforceMergeLayoutControl5
            // 
            salesforceMergeLayoutControl5.Location = new System.Drawing.Point(9, 366);
            salesforceMergeLayoutControl5.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            salesforceMergeLayoutControl5.Name = "salesforceMergeLayoutControl5";
            salesforceMergeLayoutControl5.SalesforceFieldLabel = "Terms and Conditions template parts:";
            salesforceMergeLayoutControl5.SalesForceLayoutName = "AdvancedBookingTermsAndConditions";
            salesforceMergeLayoutControl5.ShowInsertButton = true;
            salesforceMergeLayoutControl5.Size = new System.Drawing.Size(450, 62);
            salesforceMergeLayoutControl5.TabIndex = 16;
            // 
            // salesforceMergeLayoutControl4
            // 
            salesforceMergeLayoutControl4.Location = new System.Drawing.Point(9, 298);
            salesforceMergeLayoutControl4.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            salesforceMergeLayoutControl4.Name = "salesforceMergeLayoutControl4";
            salesforceMergeLayoutControl4.SalesforceFieldLabel = "Other Income template parts:";
            salesforceMergeLayoutControl4.SalesForceLayoutName = "AdvancedBookingOtherIncome";
            salesforceMergeLayoutControl4.ShowInsertButton = true;
            salesforceMergeLayoutControl4.Size = new System.Drawing.Size(450, 62);
            salesforceMergeLayoutControl4.TabIndex = 15;
            // 
            // salesforceMergeLayoutControl3
            // 
            salesforceMergeLayoutControl3.Location = new System.Drawing.Point(9, 432);
            salesforceMergeLayoutControl3.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            salesforceMergeLayoutControl3.Name = "salesforceMergeLayoutControl3";
            salesforceMergeLayoutControl3.SalesforceFieldLabel = "Revenue template parts:";
            salesforceMergeLayoutControl3.SalesForceLayoutName = "AdvancedBookingRevenue";
            salesforceMergeLayoutControl3.ShowInsertButton = true;
            salesforceMergeLayoutControl3.Size = new System.Drawing.Size(450, 62);
            salesforceMergeLayoutControl3.TabIndex = 17;
            // 
            // salesforceMergeLayoutControl2
            // 
            salesforceMergeLayoutControl2.Location = new System.Drawing.Point(9, 232);
            salesforceMergeLayoutControl2.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            salesforceMergeLayoutControl2.Name = "salesforceMergeLayoutControl2";
            salesforceMergeLayoutControl2.SalesforceFieldLabel = "Package template parts:";
            salesforceMergeLayoutControl2.SalesForceLayoutName = "AdvancedBookingPackage";
            salesforceMergeLayoutControl2.ShowInsertButton = true;
            salesforceMergeLayoutControl2.Size = new System.Drawing.Size(450, 62);
            salesforceMergeLayoutControl2.TabIndex = 14;
            // 
            // salesforceMergeLayoutControl1
            // 
            salesforceMergeLayoutControl1.Location = new System.Drawing.Point(9, 165);
            salesforceMergeLayoutControl1.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            salesforceMergeLayoutControl1.Name = "salesforceMergeLayoutControl1";
            salesforceMergeLayoutControl1.SalesforceFieldLabel = "Guestroom template parts:";
            salesforceMergeLayoutControl1.SalesForceLayoutName = "AdvancedBookingGuestroom";
            salesforceMergeLayoutControl1.ShowInsertButton = true;
            salesforceMergeLayoutControl1.Size = new System.Drawing.Size(450, 62);
            salesforceMergeLayoutControl1.TabIndex = 13;
            // 
            // m_salesforceMergeLayoutControlEventsPart
            // 
            m_salesforceMergeLayoutControlEventsPart.Location = new System.Drawing.Point(9, 31);
            m_salesforceMergeLayoutControlEventsPart.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            m_salesforceMergeLayoutControlEventsPart.Name = "m_salesforceMergeLayoutControlEventsPart";
            m_salesforceMergeLayoutControlEventsPart.SalesforceFieldLabel = "Event template parts:";
            m_salesforceMergeLayoutControlEventsPart.SalesForceLayoutName = "AdvancedBookingBookingEvent";
            m_salesforceMergeLayoutControlEventsPart.ShowInsertButton = true;
            m_salesforceMergeLayoutControlEventsPart.Size = new System.Drawing.Size(450, 62);
            m_salesforceMergeLayoutControlEventsPart.TabIndex = 11;
            // 
            // salesforceMergeFieldsBaseControl8
            // 
            salesforceMergeFieldsBaseControl8.Location = new System.Drawing.Point(9, 286);
            salesforceMergeFieldsBaseControl8.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            salesforceMergeFieldsBaseControl8.Name = "salesforceMergeFieldsBaseControl8";
            salesforceMergeFieldsBaseControl8.SalesforceFieldLabel = "Agent fields:";
            salesforceMergeFieldsBaseControl8.SalesForceObjectName = "Booking Document";
            salesforceMergeFieldsBaseControl8.SalesforceRelationship = "NS__Booking__r.NS__BookingAgent__r.";
            salesforceMergeFieldsBaseControl8.SelectedBeoContent = null;
            salesforceMergeFieldsBaseControl8.Size = new System.Drawing.Size(466, 65);
            salesforceMergeFieldsBaseControl8.TabIndex = 9;
            // 
            // salesforceMergeFieldsBaseControl7
            // 
            salesforceMergeFieldsBaseControl7.Location = new System.Drawing.Point(9, 22);
            salesforceMergeFieldsBaseControl7.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            salesforceMergeFieldsBaseControl7.Name = "salesforceMergeFieldsBaseControl7";
            salesforceMergeFieldsBaseControl7.SalesforceFieldLabel = "Property fields:";
            salesforceMergeFieldsBaseControl7.SalesForceObjectName = "Booking Document";
            salesforceMergeFieldsBaseControl7.SalesforceRelationship = "NS__Booking__r.NS__Location__r.";
            salesforceMergeFieldsBaseControl7.SelectedBeoContent = null;
            salesforceMergeFieldsBaseControl7.Size = new System.Drawing.Size(466, 65);
            salesforceMergeFieldsBaseControl7.TabIndex = 6;
            // 
            // salesforceMergeFieldsBaseControl3
            // 
            salesforceMergeFieldsBaseControl3.Location = new System.Drawing.Point(9, 352);
            salesforceMergeFieldsBaseControl3.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            salesforceMergeFieldsBaseControl3.Name = "salesforceMergeFieldsBaseControl3";
            salesforceMergeFieldsBaseControl3.SalesforceFieldLabel = "Booking fields:";
            salesforceMergeFieldsBaseControl3.SalesForceObjectName = "Booking Document";
            salesforceMergeFieldsBaseControl3.SalesforceRelationship = "NS__Booking__r.";
            salesforceMergeFieldsBaseControl3.SelectedBeoContent = null;
            salesforceMergeFieldsBaseControl3.Size = new System.Drawing.Size(466, 65);
            salesforceMergeFieldsBaseControl3.TabIndex = 10;
            // 
            // salesforceMergeFieldsBaseControl2
            // 
            salesforceMergeFieldsBaseControl2.Location = new System.Drawing.Point(9, 154);
            salesforceMergeFieldsBaseControl2.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            salesforceMergeFieldsBaseControl2.Name = "salesforceMergeFieldsBaseControl2";
            salesforceMergeFieldsBaseControl2.SalesforceFieldLabel = "Contact fields:";
            salesforceMergeFieldsBaseControl2.SalesForceObjectName = "Booking Document";
            salesforceMergeFieldsBaseControl2.SalesforceRelationship = "NS__Booking__r.NS__BookingContact__r.";
            salesforceMergeFieldsBaseControl2.SelectedBeoContent = null;
            salesforceMergeFieldsBaseControl2.Size = new System.Drawing.Size(466, 65);
            salesforceMergeFieldsBaseControl2.TabIndex = 8;
            // 
            // salesforceMergeFieldsBaseControl1
            // 
            salesforceMergeFieldsBaseControl1.Location = new System.Drawing.Point(9, 88);
            salesforceMergeFieldsBaseControl1.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            salesforceMergeFieldsBaseControl1.Name = "salesforceMergeFieldsBaseControl1";
            salesforceMergeFieldsBaseControl1.SalesforceFieldLabel = "Account fields:";
            salesforceMergeFieldsBaseControl1.SalesForceObjectName = "Booking Document";
            salesforceMergeFieldsBaseControl1.SalesforceRelationship = "NS__Booking__r.NS__Account__r.";
            salesforceMergeFieldsBaseControl1.SelectedBeoContent = null;
            salesforceMergeFieldsBaseControl1.Size = new System.Drawing.Size(466, 65);
            salesforceMergeFieldsBaseControl1.TabIndex = 7;
            // 
            // salesforceMergeFieldsBaseControl6
            // 
            salesforceMergeFieldsBaseControl6.Location = new System.Drawing.Point(9, 220);
            salesforceMergeFieldsBaseControl6.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            salesforceMergeFieldsBaseControl6.Name = "salesforceMergeFieldsBaseControl6";
            salesforceMergeFieldsBaseControl6.SalesforceFieldLabel = "Agency fields:";
            salesforceMergeFieldsBaseControl6.SalesForceObjectName = "Booking Document";
            salesforceMergeFieldsBaseControl6.SalesforceRelationship = "NS__Booking__r.NS__Agency__r.";
            salesforceMergeFieldsBaseControl6.SelectedBeoContent = null;
            salesforceMergeFieldsBaseControl6.Size = new System.Drawing.Size(466, 65);
            salesforceMergeFieldsBaseControl6.TabIndex = 8;
            // 
            // TabsForAdvancedBookingDocuments
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(advancedBookingTabsControl);
            Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            Name = "TabsForAdvancedBookingDocuments";
            Size = new System.Drawing.Size(506, 1255);
            advancedBookingTabsControl.ResumeLayout(false);
            advancedBookingTabsPage.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            m_fieldsGroupBox.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl advancedBookingTabsControl;
        private System.Windows.Forms.TabPage advancedBookingTabsPage;
        private System.Windows.Forms.GroupBox m_fieldsGroupBox;

        private SalesforceMergeFieldsBaseControl salesforceMergeFieldsBaseControl8;
        private SalesforceMergeFieldsBaseControl salesforceMergeFieldsBaseControl7;
        private SalesforceMergeFieldsBaseControl salesforceMergeFieldsBaseControl3;
        private SalesforceMergeFieldsBaseControl salesforceMergeFieldsBaseControl2;
        private SalesforceMergeFieldsBaseControl salesforceMergeFieldsBaseControl1;
        private SalesforceMergeFieldsBaseControl salesforceMergeFieldsBaseControl6;
        private System.Windows.Forms.GroupBox groupBox1;
        private SalesforceMergeLayoutControl m_salesforceMergeLayoutControlEventsPart;
        private SalesforceMergeLayoutControl salesforceMergeLayoutControl3;
        private SalesforceMergeLayoutControl salesforceMergeLayoutControl2;
        private SalesforceMergeLayoutControl salesforceMergeLayoutControl1;
        private SalesforceMergeLayoutControl salesforceMergeLayoutControl4;
        private SalesforceMergeLayoutControl salesforceMergeLayoutControl5;
        private System.Windows.Forms.GroupBox groupBox2;
        private SalesforceMergeFieldsBaseControl m_salesforceMergeFieldsBaseControlEventFields;
        private SalesforceMergeLayoutControl salesforceMergeLayoutControl6;
        private SalesforceMergeFieldsBaseControl salesforceMergeFieldsBaseControl5;
        private SalesforceMergeFieldsBaseControl m_salesforceMergeFieldsBaseControlRoomBlockFields;
    }
}
