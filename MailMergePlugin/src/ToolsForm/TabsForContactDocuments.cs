/*
 * A tab host whose designer part places contact field and account field pickers on one page. It
 * marks itself correctly configured at construction and never sets a reason.
 */
using System.Windows.Forms;

namespace MailMergePlugin.ToolsForm
{
    public partial class TabsForContactDocuments : UserControl, TabCorrectlyConfigured
    {
        public TabsForContactDocuments()
        {
            this.InitializeComponent();

            this.isCorrectlyConfigured = true;
        }

        public bool isCorrectlyConfigured { get; set; }

        public string reasonNotConfiguredCorrectly { get; set; }
    }
}
