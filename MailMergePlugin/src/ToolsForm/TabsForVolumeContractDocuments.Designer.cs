namespace MailMergePlugin.ToolsForm
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    
    partial class TabsForVolumeContractDocuments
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.salesforceMergeFieldsBaseControl2 = new MailMergePlugin.ToolsForm.SalesforceMergeFieldsBaseControl();
            this.salesforceMergeFieldsBaseControl3 = new MailMergePlugin.ToolsForm.SalesforceMergeFieldsBaseControl();
            this.m_salesforceMergeFieldsBaseControlLocationFields = new MailMergePlugin.ToolsForm.SalesforceMergeFieldsBaseControl();
            this.salesforceMergeFieldsBaseControl4 = new MailMergePlugin.ToolsForm.SalesforceMergeFieldsBaseControl();
            this.m_salesforceMergeFieldsBaseControlVolumeContractFields = new MailMergePlugin.ToolsForm.SalesforceMergeFieldsBaseControl();
            this.m_salesforceMergeFieldsBaseControlContactFields = new MailMergePlugin.ToolsForm.SalesforceMergeFieldsBaseControl();
            this.salesforceMergeFieldsBaseControl1 = new MailMergePlugin.ToolsForm.SalesforceMergeFieldsBaseControl();
            this.m_salesforceMergeFieldsBaseControlAccountFields = new MailMergePlugin.ToolsForm.SalesforceMergeFieldsBaseControl();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(3, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(331, 409);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.salesforceMergeFieldsBaseControl2);
            this.tabPage1.Controls.Add(this.salesforceMergeFieldsBaseControl3);
            this.tabPage1.Controls.Add(this.m_salesforceMergeFieldsBaseControlLocationFields);
            this.tabPage1.Controls.Add(this.salesforceMergeFieldsBaseControl4);
            this.tabPage1.Controls.Add(this.m_salesforceMergeFieldsBaseControlVolumeContractFields);
            this.tabPage1.Controls.Add(this.m_salesforceMergeFieldsBaseControlContactFields);
            this.tabPage1.Controls.Add(this.salesforceMergeFieldsBaseControl1);
            this.tabPage1.Controls.Add(this.m_salesforceMergeFieldsBaseControlAccountFields);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(323, 383);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Insert Fields";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // salesforceMergeFieldsBaseControl2
            // 
            this.salesforceMergeFieldsBaseControl2.Location = new System.Drawing.Point(7, 319);
            this.salesforceMergeFieldsBaseControl2.Name = "salesforceMergeFieldsBaseControl2";
            this.salesforceMergeFieldsBaseControl2.SalesforceFieldLabel = "Agent Fields:";
            this.salesforceMergeFieldsBaseControl2.SalesForceObjectName = "Volume Contract";
            this.salesforceMergeFieldsBaseControl2.SalesforceRelationship = "NS__ContractAgent__r.";
            this.salesforceMergeFieldsBaseControl2.SelectedBeoContent = null;
            this.salesforceMergeFieldsBaseControl2.Size = new System.Drawing.Size(310, 45);
            this.salesforceMergeFieldsBaseControl2.TabIndex = 5;
            this.salesforceMergeFieldsBaseControl2.Load += new System.EventHandler(this.salesforceMergeFieldsBaseControl2_Load);
            // 
            // salesforceMergeFieldsBaseControl3
            // 
            this.salesforceMergeFieldsBaseControl3.Location = new System.Drawing.Point(7, 258);
            this.salesforceMergeFieldsBaseControl3.Name = "salesforceMergeFieldsBaseControl3";
            this.salesforceMergeFieldsBaseControl3.SalesforceFieldLabel = "Agency Fields:";
            this.salesforceMergeFieldsBaseControl3.SalesForceObjectName = "Volume Contract";
            this.salesforceMergeFieldsBaseControl3.SalesforceRelationship = "NS__Agency__r.";
            this.salesforceMergeFieldsBaseControl3.SelectedBeoContent = null;
            this.salesforceMergeFieldsBaseControl3.Size = new System.Drawing.Size(310, 45);
            this.salesforceMergeFieldsBaseControl3.TabIndex = 4;
            // 
            // m_salesforceMergeFieldsBaseControlLocationFields
            // 
            this.m_salesforceMergeFieldsBaseControlLocationFields.Location = new System.Drawing.Point(5, 78);
            this.m_salesforceMergeFieldsBaseControlLocationFields.Name = "m_salesforceMergeFieldsBaseControlLocationFields";
            this.m_salesforceMergeFieldsBaseControlLocationFields.SalesforceFieldLabel = "Property Fields:";
            this.m_salesforceMergeFieldsBaseControlLocationFields.SalesForceObjectName = "Volume Contract";
            this.m_salesforceMergeFieldsBaseControlLocationFields.SalesforceRelationship = "NS__Location__r.";
            this.m_salesforceMergeFieldsBaseControlLocationFields.SelectedBeoContent = null;
            this.m_salesforceMergeFieldsBaseControlLocationFields.Size = new System.Drawing.Size(310, 45);
            this.m_salesforceMergeFieldsBaseControlLocationFields.TabIndex = 1;
            // 
            // salesforceMergeFieldsBaseControl4
            // 
            this.salesforceMergeFieldsBaseControl4.Location = new System.Drawing.Point(315, 115);
            this.salesforceMergeFieldsBaseControl4.Name = "salesforceMergeFieldsBaseControl4";
            this.salesforceMergeFieldsBaseControl4.SalesforceFieldLabel = null;
            this.salesforceMergeFieldsBaseControl4.SalesForceObjectName = null;
            this.salesforceMergeFieldsBaseControl4.SalesforceRelationship = null;
            this.salesforceMergeFieldsBaseControl4.SelectedBeoContent = null;
            this.salesforceMergeFieldsBaseControl4.Size = new System.Drawing.Size(305, 32);
            this.salesforceMergeFieldsBaseControl4.TabIndex = 10;
            // 
            // m_salesforceMergeFieldsBaseControlVolumeContractFields
            // 
            this.m_salesforceMergeFieldsBaseControlVolumeContractFields.Location = new System.Drawing.Point(5, 16);
            this.m_salesforceMergeFieldsBaseControlVolumeContractFields.Name = "m_salesforceMergeFieldsBaseControlVolumeContractFields";
            this.m_salesforceMergeFieldsBaseControlVolumeContractFields.SalesforceFieldLabel = "Volume Contract Fields:";
            this.m_salesforceMergeFieldsBaseControlVolumeContractFields.SalesForceObjectName = "Volume Contract";
            this.m_salesforceMergeFieldsBaseControlVolumeContractFields.SalesforceRelationship = null;
            this.m_salesforceMergeFieldsBaseControlVolumeContractFields.SelectedBeoContent = null;
            this.m_salesforceMergeFieldsBaseControlVolumeContractFields.Size = new System.Drawing.Size(310, 45);
            this.m_salesforceMergeFieldsBaseControlVolumeContractFields.TabIndex = 0;
            // 
            // m_salesforceMergeFieldsBaseControlContactFields
            // 
            this.m_salesforceMergeFieldsBaseControlContactFields.Location = new System.Drawing.Point(5, 201);
            this.m_salesforceMergeFieldsBaseControlContactFields.Name = "m_salesforceMergeFieldsBaseControlContactFields";
            this.m_salesforceMergeFieldsBaseControlContactFields.SalesforceFieldLabel = "Contact Fields:";
            this.m_salesforceMergeFieldsBaseControlContactFields.SalesForceObjectName = "Volume Contract";
            this.m_salesforceMergeFieldsBaseControlContactFields.SalesforceRelationship = "NS__ContractContact__r.";
            this.m_salesforceMergeFieldsBaseControlContactFields.SelectedBeoContent = null;
            this.m_salesforceMergeFieldsBaseControlContactFields.Size = new System.Drawing.Size(310, 45);
            this.m_salesforceMergeFieldsBaseControlContactFields.TabIndex = 3;
            // 
            // salesforceMergeFieldsBaseControl1
            // 
            this.salesforceMergeFieldsBaseControl1.Location = new System.Drawing.Point(218, 245);
            this.salesforceMergeFieldsBaseControl1.Name = "salesforceMergeFieldsBaseControl1";
            this.salesforceMergeFieldsBaseControl1.SalesforceFieldLabel = null;
            this.salesforceMergeFieldsBaseControl1.SalesForceObjectName = null;
            this.salesforceMergeFieldsBaseControl1.SalesforceRelationship = null;
            this.salesforceMergeFieldsBaseControl1.SelectedBeoContent = null;
            this.salesforceMergeFieldsBaseControl1.Size = new System.Drawing.Size(8, 8);
            this.salesforceMergeFieldsBaseControl1.TabIndex = 7;
            // 
            // m_salesforceMergeFieldsBaseControlAccountFields
            // 
            this.m_salesforceMergeFieldsBaseControlAccountFields.Location = new System.Drawing.Point(5, 140);
            this.m_salesforceMergeFieldsBaseControlAccountFields.Name = "m_salesforceMergeFieldsBaseControlAccountFields";
            this.m_salesforceMergeFieldsBaseControlAccountFields.SalesforceFieldLabel = "Account Fields:";
            this.m_salesforceMergeFieldsBaseControlAccountFields.SalesForceObjectName = "Volume Contract";
            this.m_salesforceMergeFieldsBaseControlAccountFields.SalesforceRelationship = "NS__Account__r.";
            this.m_salesforceMergeFieldsBaseControlAccountFields.SelectedBeoContent = null;
            this.m_salesforceMergeFieldsBaseControlAccountFields.Size = new System.Drawing.Size(310, 45);
            this.m_salesforceMergeFieldsBaseControlAccountFields.TabIndex = 2;
            // 
            // TabsForVolumeContractDocuments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Name = "TabsForVolumeContractDocuments";
            this.Size = new System.Drawing.Size(337, 415);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private SalesforceMergeFieldsBaseControl m_salesforceMergeFieldsBaseControlAccountFields;
        private SalesforceMergeFieldsBaseControl salesforceMergeFieldsBaseControl1;
        private SalesforceMergeFieldsBaseControl m_salesforceMergeFieldsBaseControlContactFields;
        private SalesforceMergeFieldsBaseControl m_salesforceMergeFieldsBaseControlVolumeContractFields;
        private SalesforceMergeFieldsBaseControl m_salesforceMergeFieldsBaseControlLocationFields;
        private SalesforceMergeFieldsBaseControl salesforceMergeFieldsBaseControl4;
        private SalesforceMergeFieldsBaseControl salesforceMergeFieldsBaseControl2;
        private SalesforceMergeFieldsBaseControl salesforceMergeFieldsBaseControl3;
    }
}
