namespace MailMergePlugin.ToolsForm
{
    public partial class TabsForInquiryDocuments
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
            this.tabsForInquireyDocuments = new System.Windows.Forms.TabControl();
            this.selectFieldsTab = new System.Windows.Forms.TabPage();
            this.m_salesforceMergeFieldsBaseControlInquiryFields = new MailMergePlugin.ToolsForm.SalesforceMergeFieldsBaseControl();
            this.m_salesforceMergeFieldsBaseControlContactFields = new MailMergePlugin.ToolsForm.SalesforceMergeFieldsBaseControl();
            this.m_salesforceMergeFieldsBaseControlAccountFields = new MailMergePlugin.ToolsForm.SalesforceMergeFieldsBaseControl();
            this.tabsForInquireyDocuments.SuspendLayout();
            this.selectFieldsTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabsForInquireyDocuments
            // 
            this.tabsForInquireyDocuments.Controls.Add(this.selectFieldsTab);
            this.tabsForInquireyDocuments.Location = new System.Drawing.Point(3, 3);
            this.tabsForInquireyDocuments.Name = "tabsForInquireyDocuments";
            this.tabsForInquireyDocuments.SelectedIndex = 0;
            this.tabsForInquireyDocuments.Size = new System.Drawing.Size(337, 415);
            this.tabsForInquireyDocuments.TabIndex = 0;
            // 
            // selectFieldsTab
            // 
            this.selectFieldsTab.Controls.Add(this.m_salesforceMergeFieldsBaseControlInquiryFields);
            this.selectFieldsTab.Controls.Add(this.m_salesforceMergeFieldsBaseControlContactFields);
            this.selectFieldsTab.Controls.Add(this.m_salesforceMergeFieldsBaseControlAccountFields);
            this.selectFieldsTab.Location = new System.Drawing.Point(4, 22);
            this.selectFieldsTab.Name = "selectFieldsTab";
            this.selectFieldsTab.Padding = new System.Windows.Forms.Padding(3);
            this.selectFieldsTab.Size = new System.Drawing.Size(329, 389);
            this.selectFieldsTab.TabIndex = 0;
            this.selectFieldsTab.Text = "Insert Fields";
            this.selectFieldsTab.UseVisualStyleBackColor = true;
            this.selectFieldsTab.Click += new System.EventHandler(this.tabPage1_Click);
            // 
            // m_salesforceMergeFieldsBaseControlInquiryFields
            // 
            this.m_salesforceMergeFieldsBaseControlInquiryFields.Location = new System.Drawing.Point(9, 25);
            this.m_salesforceMergeFieldsBaseControlInquiryFields.Name = "m_salesforceMergeFieldsBaseControlInquiryFields";
            this.m_salesforceMergeFieldsBaseControlInquiryFields.SalesforceFieldLabel = "Inquiry Fields:";
            this.m_salesforceMergeFieldsBaseControlInquiryFields.SalesForceObjectName = "Inquiry";
            this.m_salesforceMergeFieldsBaseControlInquiryFields.SalesforceRelationship = null;
            this.m_salesforceMergeFieldsBaseControlInquiryFields.SelectedBeoContent = null;
            this.m_salesforceMergeFieldsBaseControlInquiryFields.Size = new System.Drawing.Size(310, 45);
            this.m_salesforceMergeFieldsBaseControlInquiryFields.TabIndex = 0;
            // 
            // m_salesforceMergeFieldsBaseControlContactFields
            // 
            this.m_salesforceMergeFieldsBaseControlContactFields.Location = new System.Drawing.Point(9, 149);
            this.m_salesforceMergeFieldsBaseControlContactFields.Name = "m_salesforceMergeFieldsBaseControlContactFields";
            this.m_salesforceMergeFieldsBaseControlContactFields.SalesforceFieldLabel = "Contact Fields:";
            this.m_salesforceMergeFieldsBaseControlContactFields.SalesForceObjectName = "Inquiry";
            this.m_salesforceMergeFieldsBaseControlContactFields.SalesforceRelationship = "NS__Contact__r.";
            this.m_salesforceMergeFieldsBaseControlContactFields.SelectedBeoContent = null;
            this.m_salesforceMergeFieldsBaseControlContactFields.Size = new System.Drawing.Size(310, 45);
            this.m_salesforceMergeFieldsBaseControlContactFields.TabIndex = 2;
            // 
            // m_salesforceMergeFieldsBaseControlAccountFields
            // 
            this.m_salesforceMergeFieldsBaseControlAccountFields.Location = new System.Drawing.Point(8, 87);
            this.m_salesforceMergeFieldsBaseControlAccountFields.Name = "m_salesforceMergeFieldsBaseControlAccountFields";
            this.m_salesforceMergeFieldsBaseControlAccountFields.SalesforceFieldLabel = "Account Fields:";
            this.m_salesforceMergeFieldsBaseControlAccountFields.SalesForceObjectName = "Inquiry";
            this.m_salesforceMergeFieldsBaseControlAccountFields.SalesforceRelationship = "NS__Account__r.";
            this.m_salesforceMergeFieldsBaseControlAccountFields.SelectedBeoContent = null;
            this.m_salesforceMergeFieldsBaseControlAccountFields.Size = new System.Drawing.Size(310, 45);
            this.m_salesforceMergeFieldsBaseControlAccountFields.TabIndex = 1;
            // 
            // TabsForInquiryDocuments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabsForInquireyDocuments);
            this.Name = "TabsForInquiryDocuments";
            this.Size = new System.Drawing.Size(343, 418);
            this.tabsForInquireyDocuments.ResumeLayout(false);
            this.selectFieldsTab.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabsForInquireyDocuments;
        private System.Windows.Forms.TabPage selectFieldsTab;
        private SalesforceMergeFieldsBaseControl m_salesforceMergeFieldsBaseControlAccountFields;
        private SalesforceMergeFieldsBaseControl m_salesforceMergeFieldsBaseControlInquiryFields;
        private SalesforceMergeFieldsBaseControl m_salesforceMergeFieldsBaseControlContactFields;
    }
}
