namespace MailMergePlugin
{
    partial class ToolForm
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
            this.documentTypeSelector = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabSetsContainer = new System.Windows.Forms.Panel();
            this.closeButton = new System.Windows.Forms.Button();
            this.logTextBox = new System.Windows.Forms.TextBox();
            this.clearLogButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // documentTypeSelector
            // 
            this.documentTypeSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.documentTypeSelector.FormattingEnabled = true;
            this.documentTypeSelector.Location = new System.Drawing.Point(133, 13);
            this.documentTypeSelector.Name = "documentTypeSelector";
            this.documentTypeSelector.Size = new System.Drawing.Size(184, 21);
            this.documentTypeSelector.TabIndex = 0;
            this.documentTypeSelector.DropDown += new System.EventHandler(this.documentTypeSelector_DropDown);
            this.documentTypeSelector.SelectedIndexChanged += new System.EventHandler(this.documenTypeSelector_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(116, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Select Document Type";
            // 
            // tabSetsContainer
            // 
            this.tabSetsContainer.Location = new System.Drawing.Point(12, 54);
            this.tabSetsContainer.Name = "tabSetsContainer";
            this.tabSetsContainer.Size = new System.Drawing.Size(343, 850);
            this.tabSetsContainer.TabIndex = 3;
            // 
            // closeButton
            // 
            this.closeButton.Location = new System.Drawing.Point(147, 1040);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 2;
            this.closeButton.Text = "&Close";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // logTextBox
            // 
            this.logTextBox.Location = new System.Drawing.Point(12, 910);
            this.logTextBox.Multiline = true;
            this.logTextBox.Name = "logTextBox";
            this.logTextBox.ReadOnly = true;
            this.logTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.logTextBox.Size = new System.Drawing.Size(343, 95);
            this.logTextBox.TabIndex = 4;
            // 
            // clearLogButton
            // 
            this.clearLogButton.Location = new System.Drawing.Point(280, 1011);
            this.clearLogButton.Name = "clearLogButton";
            this.clearLogButton.Size = new System.Drawing.Size(75, 23);
            this.clearLogButton.TabIndex = 5;
            this.clearLogButton.Text = "Clear &Log";
            this.clearLogButton.UseVisualStyleBackColor = true;
            this.clearLogButton.Click += new System.EventHandler(this.clearLogButton_Click);
            // 
            // ToolForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(364, 851);
            this.Controls.Add(this.clearLogButton);
            this.Controls.Add(this.logTextBox);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.tabSetsContainer);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.documentTypeSelector);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ToolForm";
            this.Text = "Syrotec Merge";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ToolForm_FormClosing);
            this.Load += new System.EventHandler(this.ToolForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox documentTypeSelector;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel tabSetsContainer;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.TextBox logTextBox;
        private System.Windows.Forms.Button clearLogButton;
    }
}
