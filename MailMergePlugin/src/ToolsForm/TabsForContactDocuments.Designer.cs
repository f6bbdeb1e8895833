namespace MailMergePlugin.ToolsForm
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    
    partial class TabsForContactDocuments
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
            this.m_salesforceMergeFieldsBaseControlContactFields = new MailMergePlugin.ToolsForm.SalesforceMergeFieldsBaseControl();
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
            this.tabPage1.Controls.Add(this.m_salesforceMergeFieldsBaseControlContactFields);
            this.tabPage1.Controls.Add(this.m_salesforceMergeFieldsBaseControlAccountFields);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(323, 383);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Insert Fields";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // m_salesforceMergeFieldsBaseControlContactFields
            // 
            this.m_salesforceMergeFieldsBaseControlContactFields.Location = new System.Drawing.Point(7, 25);
            this.m_salesforceMergeFieldsBaseControlContactFields.Name = "m_salesforceMergeFieldsBaseControlContactFields";
            this.m_salesforceMergeFieldsBaseControlContactFields.SalesforceFieldLabel = "Contact Fields:";
            this.m_salesforceMergeFieldsBaseControlContactFields.SalesForceObjectName = "Contact";
            this.m_salesforceMergeFieldsBaseControlContactFields.SalesforceRelationship = "";
            this.m_salesforceMergeFieldsBaseControlContactFields.SelectedBeoContent = null;
            this.m_salesforceMergeFieldsBaseControlContactFields.Size = new System.Drawing.Size(310, 45);
            this.m_salesforceMergeFieldsBaseControlContactFields.TabIndex = 0;
            // 
            // m_salesforceMergeFieldsBaseControlAccountFields
            // 
            this.m_salesforceMergeFieldsBaseControlAccountFields.Location = new System.Drawing.Point(7, 87);
            this.m_salesforceMergeFieldsBaseControlAccountFields.Name = "m_salesforceMergeFieldsBaseControlAccountFields";
            this.m_salesforceMergeFieldsBaseControlAccountFields.SalesforceFieldLabel = "Account Fields:";
            this.m_salesforceMergeFieldsBaseControlAccountFields.SalesForceObjectName = "Contact";
            this.m_salesforceMergeFieldsBaseControlAccountFields.SalesforceRelationship = "Account.";
            this.m_salesforceMergeFieldsBaseControlAccountFields.SelectedBeoContent = null;
            this.m_salesforceMergeFieldsBaseControlAccountFields.Size = new System.Drawing.Size(310, 45);
            this.m_salesforceMergeFieldsBaseControlAccountFields.TabIndex = 1;
            // 
            // TabsForContactDocuments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Name = "TabsForContactDocuments";
            this.Size = new System.Drawing.Size(337, 415);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private SalesforceMergeFieldsBaseControl m_salesforceMergeFieldsBaseControlAccountFields;
        private SalesforceMergeFieldsBaseControl m_salesforceMergeFieldsBaseControlContactFields;
    }
}
