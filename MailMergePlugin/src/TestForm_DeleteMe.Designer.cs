namespace MailMergePlugin
{
    partial class TestForm_DeleteMe
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tabsForInquiryDocuments1 = new MailMergePlugin.ToolsForm.TabsForInquiryDocuments();
            this.SuspendLayout();
            // 
            // tabsForInquiryDocuments1
            // 
            this.tabsForInquiryDocuments1.Location = new System.Drawing.Point(12, 49);
            this.tabsForInquiryDocuments1.Name = "tabsForInquiryDocuments1";
            this.tabsForInquiryDocuments1.Size = new System.Drawing.Size(343, 418);
            this.tabsForInquiryDocuments1.TabIndex = 0;
            // 
            // TestForm_DeleteMe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(383, 479);
            this.Controls.Add(this.tabsForInquiryDocuments1);
            this.Name = "TestForm_DeleteMe";
            this.Text = "TestForm_DeleteMe";
            this.ResumeLayout(false);
        }

        private MailMergePlugin.ToolsForm.TabsForInquiryDocuments tabsForInquiryDocuments1;
    }
}
