namespace MailMergePlugin
{
    partial class ObjectPane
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
            this.lblObject = new System.Windows.Forms.Label();
            this.buttonChangeObject = new System.Windows.Forms.Button();
            this.lstFields = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // lblObject
            // 
            this.lblObject.AutoEllipsis = true;
            this.lblObject.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblObject.Location = new System.Drawing.Point(3, 6);
            this.lblObject.Name = "lblObject";
            this.lblObject.Size = new System.Drawing.Size(104, 13);
            this.lblObject.TabIndex = 0;
            this.lblObject.Text = "Object";
            // 
            // buttonChangeObject
            // 
            this.buttonChangeObject.Location = new System.Drawing.Point(111, 1);
            this.buttonChangeObject.Name = "buttonChangeObject";
            this.buttonChangeObject.Size = new System.Drawing.Size(26, 23);
            this.buttonChangeObject.TabIndex = 1;
            this.buttonChangeObject.Text = "...";
            this.buttonChangeObject.UseVisualStyleBackColor = true;
            this.buttonChangeObject.Click += new System.EventHandler(this.buttonChangeObject_Click);
            // 
            // lstFields
            // 
            this.lstFields.FormattingEnabled = true;
            this.lstFields.HorizontalScrollbar = true;
            this.lstFields.Location = new System.Drawing.Point(3, 27);
            this.lstFields.Name = "lstFields";
            this.lstFields.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstFields.Size = new System.Drawing.Size(134, 173);
            this.lstFields.TabIndex = 2;
            this.lstFields.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.lstFields_Format);
            this.lstFields.SelectedIndexChanged += new System.EventHandler(this.lstFields_SelectedIndexChanged);
            this.lstFields.DoubleClick += new System.EventHandler(this.lstFields_DoubleClick);
            // 
            // ObjectPane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lstFields);
            this.Controls.Add(this.buttonChangeObject);
            this.Controls.Add(this.lblObject);
            this.Name = "ObjectPane";
            this.Size = new System.Drawing.Size(140, 203);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblObject;
        private System.Windows.Forms.Button buttonChangeObject;
        private System.Windows.Forms.ListBox lstFields;
    }
}
