/*
 * A tab host whose designer part places several volume contract field pickers on one page,
 * including property, account, contact, agency and agent pickers. It marks itself correctly
 * configured at construction and leaves the reason null.
 */
using System.Windows.Forms;

namespace MailMergePlugin.ToolsForm
{
    public partial class TabsForVolumeContractDocuments : UserControl, TabCorrectlyConfigured
    {
        public TabsForVolumeContractDocuments()
        {
            this.InitializeComponent();

            this.isCorrectlyConfigured = true;
        }

        public bool isCorrectlyConfigured { get; set; }

        public string reasonNotConfiguredCorrectly { get; set; }

        private void salesforceMergeFieldsBaseControl2_Load(object sender, System.EventArgs e)
        {

        }
    }
}
