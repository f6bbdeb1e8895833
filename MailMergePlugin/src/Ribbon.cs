/*
 * Each login button creates or reuses the SfConnection and then enables or disables the schema
 * refresh and merge tools buttons by the login outcome. A password login always replaces the
 * connection, while SSO keeps any existing one.
 */
using System;
using System.Windows.Forms;
using MailMergePlugin.ToolsForm;
using Merge;

namespace MailMergePlugin
{
    /// <summary>
    /// The add-in's ribbon group: log in, SSO log in, refresh the schema and open the merge tools.
    /// </summary>
    public partial class Ribbon : UserControl
    {
        public Ribbon()
        {
            InitializeComponent();
        }

        public SalesForceConnection SfConnection { get; set; }

        private void EnableSessionButtons(bool loggedIn)
        {
            refreshSchemaButton.Enabled = loggedIn;
            mergeToolsButton.Enabled = loggedIn;
        }

        private void logInButton_Click(object sender, EventArgs e)
        {
            using (var loginForm = new LoginForm())
            {
                if (loginForm.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                // User name and password are Base64-encoded by PendingAssigmentUtilities before
                // the connection gets them; the token is stored as typed.
                SfConnection = new SalesForceConnection(PendingAssigmentUtilities.EncodeToBase64(loginForm.UserName), PendingAssigmentUtilities.EncodeToBase64(loginForm.Password), loginForm.IsSandBox);
                SfConnection.Token = loginForm.Token;
            }
            // A failed login disables both session buttons, even if an earlier login had enabled
            // them.
            EnableSessionButtons(SalesForceConnectionGuiHelper.TryLogin());
        }

        private void ssoLogInButton_Click(object sender, EventArgs e)
        {
            if (SfConnection == null)
            {
                // No sandbox flag and empty credentials, since SSO supplies the session itself.
                SfConnection = new SalesForceConnection(string.Empty, string.Empty, false);
            }
            string error = SfConnection.TryLoginWithSSO();
            Cursor.Current = Cursors.Default;
            // A null error means success, so the success text is shown and the buttons are
            // enabled.
            MessageBox.Show(error ?? Content.SchemaRefreshSuccessful, ssoLogInButton.Text);
            EnableSessionButtons(error == null);
        }

        private void refreshSchemaButton_Click(object sender, EventArgs e)
        {
            DescribeSalesforceObjectUtility.DescribeObjectList();
            MessageBox.Show(Content.SchemaRefreshSuccessful, Content.RefreshSchemaTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void mergeToolsButton_Click(object sender, EventArgs e)
        {
            new ToolForm().Show();
        }
    }
}
