namespace MailMergePlugin
{
    partial class SelectForm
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
            this.lstObject = new System.Windows.Forms.ListBox();
            this.buttonClearFilterMainObject = new System.Windows.Forms.Button();
            this.txtFilter = new System.Windows.Forms.TextBox();
            this.buttonSelect = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lstObject
            // 
            this.lstObject.FormattingEnabled = true;
            this.lstObject.Location = new System.Drawing.Point(12, 38);
            this.lstObject.Name = "lstObject";
            this.lstObject.Size = new System.Drawing.Size(254, 225);
            this.lstObject.TabIndex = 5;
            this.lstObject.SelectedIndexChanged += new System.EventHandler(this.lstObject_SelectedIndexChanged);
            this.lstObject.DoubleClick += new System.EventHandler(this.lstObject_DoubleClick);
            // 
            // buttonClearFilterMainObject
            // 
            this.buttonClearFilterMainObject.Location = new System.Drawing.Point(194, 10);
            this.buttonClearFilterMainObject.Name = "buttonClearFilterMainObject";
            this.buttonClearFilterMainObject.Size = new System.Drawing.Size(72, 23);
            this.buttonClearFilterMainObject.TabIndex = 4;
            this.buttonClearFilterMainObject.Text = "Clear Filter";
            this.buttonClearFilterMainObject.UseVisualStyleBackColor = true;
            this.buttonClearFilterMainObject.Click += new System.EventHandler(this.buttonClearFilterMainObject_Click);
            // 
            // txtFilter
            // 
            this.txtFilter.Location = new System.Drawing.Point(12, 12);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Size = new System.Drawing.Size(176, 20);
            this.txtFilter.TabIndex = 3;
            this.txtFilter.TextChanged += new System.EventHandler(this.txtObjectFilter_TextChanged);
            // 
            // buttonSelect
            // 
            this.buttonSelect.Enabled = false;
            this.buttonSelect.Location = new System.Drawing.Point(103, 269);
            this.buttonSelect.Name = "buttonSelect";
            this.buttonSelect.Size = new System.Drawing.Size(75, 23);
            this.buttonSelect.TabIndex = 6;
            this.buttonSelect.Text = "Select";
            this.buttonSelect.UseVisualStyleBackColor = true;
            this.buttonSelect.Click += new System.EventHandler(this.buttonSelect_Click);
            // 
            // SelectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(280, 302);
            this.Controls.Add(this.buttonSelect);
            this.Controls.Add(this.lstObject);
            this.Controls.Add(this.buttonClearFilterMainObject);
            this.Controls.Add(this.txtFilter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "SelectForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ListBox lstObject;
        private System.Windows.Forms.Button buttonClearFilterMainObject;
        private System.Windows.Forms.TextBox txtFilter;
        private System.Windows.Forms.Button buttonSelect;
    }
}
