/*
 * User control with one tab of Salesforce field pickers for inquiry documents, laid out by
 * InitializeComponent.
 */
using System.Windows.Forms;

namespace MailMergePlugin.ToolsForm
{
    public partial class TabsForInquiryDocuments : UserControl, TabCorrectlyConfigured
    {
        public TabsForInquiryDocuments()
        {
            InitializeComponent();
            // Reports configured with no reason string set.
            this.isCorrectlyConfigured = true;
        }

        private void tabPage1_Click(object sender, System.EventArgs e)
        {

        }

        public bool isCorrectlyConfigured { get; set; }
        public string reasonNotConfiguredCorrectly { get; set; }
    }
}
