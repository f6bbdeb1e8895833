/*
 * A user control showing one "Insert Fields" tab with two merge-field pickers on the Account
 * object: one for account fields, one for contact fields reached through a relationship prefix.
 */
namespace MailMergePlugin.ToolsForm {
    using System.Windows.Forms;
    
    
    public class TabsForAccountDocuments : System.Windows.Forms.UserControl, TabCorrectlyConfigured {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private SalesforceMergeFieldsBaseControl m_salesforceMergeFieldsBaseControlAccountFields;
        private SalesforceMergeFieldsBaseControl salesforceMergeFieldsBaseControl1;
        /// <summary>
        /// Uses the Account object like the account picker but adds a relationship prefix, which
        /// the account picker leaves null.
        /// </summary>
        private SalesforceMergeFieldsBaseControl m_salesforceMergeFieldsBaseControlContactFields;
        private System.Windows.Forms.ToolTip toolTip1;
        
        public TabsForAccountDocuments() {
            this.InitializeComponent();
            // Defaults to configured; this class never clears it.
            this.isCorrectlyConfigured = true;
        }

        public bool isCorrectlyConfigured { get; set; }

        public string reasonNotConfiguredCorrectly { get; set; }

        protected override void Dispose(bool disposing) {
            // The container owns the tooltip; child controls are disposed by the base class.
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.m_salesforceMergeFieldsBaseControlContactFields = new SalesforceMergeFieldsBaseControl();
            this.salesforceMergeFieldsBaseControl1 = new SalesforceMergeFieldsBaseControl();
            this.m_salesforceMergeFieldsBaseControlAccountFields = new SalesforceMergeFieldsBaseControl();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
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
            // m_salesforceMergeFieldsBaseControlContactFields
            // 
            this.m_salesforceMergeFieldsBaseControlContactFields.Location = new System.Drawing.Point(7, 87);
            this.m_salesforceMergeFieldsBaseControlContactFields.Name = "m_salesforceMergeFieldsBaseControlContactFields";
            this.m_salesforceMergeFieldsBaseControlContactFields.SalesforceFieldLabel = "Contact Fields:";
            this.m_salesforceMergeFieldsBaseControlContactFields.SalesForceObjectName = "Account";
            this.m_salesforceMergeFieldsBaseControlContactFields.SalesforceRelationship = "NS__PrimaryContact__r.";
            this.m_salesforceMergeFieldsBaseControlContactFields.SelectedBeoContent = null;
            this.m_salesforceMergeFieldsBaseControlContactFields.Size = new System.Drawing.Size(310, 45);
            this.m_salesforceMergeFieldsBaseControlContactFields.TabIndex = 2;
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
            this.m_salesforceMergeFieldsBaseControlAccountFields.Location = new System.Drawing.Point(7, 25);
            this.m_salesforceMergeFieldsBaseControlAccountFields.Name = "m_salesforceMergeFieldsBaseControlAccountFields";
            this.m_salesforceMergeFieldsBaseControlAccountFields.SalesforceFieldLabel = "Account Fields:";
            this.m_salesforceMergeFieldsBaseControlAccountFields.SalesForceObjectName = "Account";
            this.m_salesforceMergeFieldsBaseControlAccountFields.SalesforceRelationship = null;
            this.m_salesforceMergeFieldsBaseControlAccountFields.SelectedBeoContent = null;
            this.m_salesforceMergeFieldsBaseControlAccountFields.Size = new System.Drawing.Size(310, 45);
            this.m_salesforceMergeFieldsBaseControlAccountFields.TabIndex = 1;
            // 
            // TabsForAccountDocuments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Name = "TabsForAccountDocuments";
            this.Size = new System.Drawing.Size(337, 415);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
