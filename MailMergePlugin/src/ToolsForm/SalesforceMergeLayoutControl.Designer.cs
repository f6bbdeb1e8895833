using System.ComponentModel;

namespace MailMergePlugin.ToolsForm
{
    partial class SalesforceMergeLayoutControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalesforceMergeLayoutControl));
            this.label = new System.Windows.Forms.Label();
            this.comboBox = new System.Windows.Forms.ComboBox();
            this.previewButton = new System.Windows.Forms.Button();
            this.insertButton = new System.Windows.Forms.Button();
            this.m_salesforceMergeLayoutControlToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // label
            // 
            this.label.AutoSize = true;
            this.label.Location = new System.Drawing.Point(8, 1);
            this.label.Margin = new System.Windows.Forms.Padding(0);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(79, 13);
            this.label.TabIndex = 0;
            this.label.Text = "label goes here";
            // 
            // comboBox
            // 
            this.comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox.FormattingEnabled = true;
            this.comboBox.Location = new System.Drawing.Point(11, 17);
            this.comboBox.Name = "comboBox";
            this.comboBox.Size = new System.Drawing.Size(225, 21);
            this.comboBox.TabIndex = 1;
            // 
            // previewButton
            // 
            this.previewButton.Image = ((System.Drawing.Image)(resources.GetObject("previewButton.Image")));
            this.previewButton.Location = new System.Drawing.Point(242, 16);
            this.previewButton.Name = "previewButton";
            this.previewButton.Size = new System.Drawing.Size(25, 23);
            this.previewButton.TabIndex = 2;
            this.previewButton.UseVisualStyleBackColor = true;
            this.previewButton.Click += new System.EventHandler(this.previewButton_Click);
            this.previewButton.MouseHover += new System.EventHandler(this.previewButton_MouseHover);
            // 
            // insertButton
            // 
            this.insertButton.Image = ((System.Drawing.Image)(resources.GetObject("insertButton.Image")));
            this.insertButton.Location = new System.Drawing.Point(271, 16);
            this.insertButton.Name = "insertButton";
            this.insertButton.Size = new System.Drawing.Size(25, 23);
            this.insertButton.TabIndex = 3;
            this.insertButton.UseVisualStyleBackColor = true;
            this.insertButton.Click += new System.EventHandler(this.insertPartButton_Click);
            this.insertButton.MouseHover += new System.EventHandler(this.insertButton_MouseHover);
            // 
            // SalesforceMergeLayoutControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.insertButton);
            this.Controls.Add(this.previewButton);
            this.Controls.Add(this.comboBox);
            this.Controls.Add(this.label);
            this.Name = "SalesforceMergeLayoutControl";
            this.Size = new System.Drawing.Size(296, 44);
            this.Load += new System.EventHandler(this.SalesforceMergeLayoutControl_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label;
        private System.Windows.Forms.ComboBox comboBox;
        private System.Windows.Forms.Button previewButton;
        private System.Windows.Forms.Button insertButton;
        private System.Windows.Forms.ToolTip m_salesforceMergeLayoutControlToolTip;
    }
}
