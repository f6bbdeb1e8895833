/*
 * Hosts the designer-built tab of field and template-part insert controls, and always reports
 * itself as correctly configured.
 */
using System.Windows.Forms;

namespace MailMergePlugin.ToolsForm
{
    public partial class TabsForAdvancedBookingDocuments : UserControl, TabCorrectlyConfigured
    {
        public TabsForAdvancedBookingDocuments()
        {
            InitializeComponent();
            // Nothing here sets it false, so reasonNotConfiguredCorrectly stays null.
            this.isCorrectlyConfigured = true;
        }

        public bool isCorrectlyConfigured { get; set; }
        public string reasonNotConfiguredCorrectly { get; set; }
    }
}
