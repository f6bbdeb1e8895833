/*
 * Connects the connection class to the ribbon UI. It carries the static objects-changed event,
 * raised with a null sender, and wraps a login with the ribbon's connection in message boxes.
 * TryLogin reports failure or a schema refresh success and returns whether the login succeeded.
 */
using System;
using System.Windows.Forms;
using MailMergePlugin.SalesForce;


namespace MailMergePlugin
{
    public class SalesForceConnectionGuiHelper
    {
        public static event EventHandler<EventArgs> SalesForceObjectsChanged;
        public static void OnSalesForceObjectsChanged(EventArgs e)
        {
            EventHandler<EventArgs> handler = SalesForceObjectsChanged;
            if (handler != null) handler(null, e);
        }

        public static bool TryLogin()
        {
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
            // Uses the connection held by the ribbon, so a success there also refills its objects
            // and raises SalesForceObjectsChanged.
            var error = Globals.Ribbons.Ribbon.SfConnection.TryLogin();
            if (error != null)
            {
                // The connection's error text is appended to the bad-settings message.
                MessageBox.Show(Content.BadSettings + error, Content.CredentialsError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            
            MessageBox.Show(Content.SchemaRefreshSuccessful, Content.RefreshSchemaTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            
            return true;
        }
    }
}
