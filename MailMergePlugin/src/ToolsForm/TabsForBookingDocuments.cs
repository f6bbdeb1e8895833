/*
 * User control whose tab holds Salesforce field and template-part pickers for booking documents.
 * It reports itself configured, and re-sorts the event field list when that picker loads.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MailMergePlugin.ToolsForm
{
    public partial class TabsForBookingDocuments : UserControl, TabCorrectlyConfigured
    {
        public TabsForBookingDocuments()
        {
            InitializeComponent();
            this.isCorrectlyConfigured = true;
        }

        private void tabPage1_Click(object sender, System.EventArgs e)
        {

        }

        public bool isCorrectlyConfigured { get; set; }
        public string reasonNotConfiguredCorrectly { get; set; }

        private void m_salesforceMergeFieldsBaseControlEventFields_Load(object sender, System.EventArgs e)
        {
            IEnumerable<Merge.SecondaryField> dataSource = (IEnumerable<Merge.SecondaryField>)this.m_salesforceMergeFieldsBaseControlEventFields.comboBox.DataSource;
            var filteredDataSource = dataSource.Where(f => !f.Label.Contains("Property: Property"));
            // ToList gives the combo box a fixed, label-sorted list; for example, labels "Start",
            // "Property: Property Name" and "End" become "End", "Start".
            this.m_salesforceMergeFieldsBaseControlEventFields.comboBox.DataSource = filteredDataSource.OrderBy(p=>p.Label).ToList();
        }
    }
}
