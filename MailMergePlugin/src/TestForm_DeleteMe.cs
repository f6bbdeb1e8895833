/*
 * Shows one TabsForInquiryDocuments control in a plain form; the constructor only builds the
 * designer layout.
 */
using System;
using System.Windows.Forms;
using MailMergePlugin.ToolsForm;

namespace MailMergePlugin
{
    public partial class TestForm_DeleteMe : Form
    {
        public TestForm_DeleteMe()
        {
            InitializeComponent();
        }

        private void tabSelectFieldsAccountsUserControl1_Load(object sender, System.EventArgs e)
        {

        }
    }
}
