namespace MailMergePlugin
{
    partial class Ribbon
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
            this.logInButton = new System.Windows.Forms.Button();
            this.ssoLogInButton = new System.Windows.Forms.Button();
            this.refreshSchemaButton = new System.Windows.Forms.Button();
            this.mergeToolsButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // logInButton
            // 
            this.logInButton.Location = new System.Drawing.Point(3, 3);
            this.logInButton.Name = "logInButton";
            this.logInButton.Size = new System.Drawing.Size(100, 40);
            this.logInButton.TabIndex = 0;
            this.logInButton.Text = "Log In";
            this.logInButton.UseVisualStyleBackColor = true;
            this.logInButton.Click += new System.EventHandler(this.logInButton_Click);
            // 
            // ssoLogInButton
            // 
            this.ssoLogInButton.Location = new System.Drawing.Point(109, 3);
            this.ssoLogInButton.Name = "ssoLogInButton";
            this.ssoLogInButton.Size = new System.Drawing.Size(100, 40);
            this.ssoLogInButton.TabIndex = 1;
            this.ssoLogInButton.Text = "SSO Log In";
            this.ssoLogInButton.UseVisualStyleBackColor = true;
            this.ssoLogInButton.Click += new System.EventHandler(this.ssoLogInButton_Click);
            // 
            // refreshSchemaButton
            // 
            this.refreshSchemaButton.Enabled = false;
            this.refreshSchemaButton.Location = new System.Drawing.Point(215, 3);
            this.refreshSchemaButton.Name = "refreshSchemaButton";
            this.refreshSchemaButton.Size = new System.Drawing.Size(100, 40);
            this.refreshSchemaButton.TabIndex = 2;
            this.refreshSchemaButton.Text = "Refresh Schema";
            this.refreshSchemaButton.UseVisualStyleBackColor = true;
            this.refreshSchemaButton.Click += new System.EventHandler(this.refreshSchemaButton_Click);
            // 
            // mergeToolsButton
            // 
            this.mergeToolsButton.Enabled = false;
            this.mergeToolsButton.Location = new System.Drawing.Point(321, 3);
            this.mergeToolsButton.Name = "mergeToolsButton";
            this.mergeToolsButton.Size = new System.Drawing.Size(100, 40);
            this.mergeToolsButton.TabIndex = 3;
            this.mergeToolsButton.Text = "Merge Tools";
            this.mergeToolsButton.UseVisualStyleBackColor = true;
            this.mergeToolsButton.Click += new System.EventHandler(this.mergeToolsButton_Click);
            // 
            // Ribbon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mergeToolsButton);
            this.Controls.Add(this.refreshSchemaButton);
            this.Controls.Add(this.ssoLogInButton);
            this.Controls.Add(this.logInButton);
            this.Name = "Ribbon";
            this.Size = new System.Drawing.Size(430, 46);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button logInButton;
        private System.Windows.Forms.Button ssoLogInButton;
        private System.Windows.Forms.Button refreshSchemaButton;
        private System.Windows.Forms.Button mergeToolsButton;
    }
}
