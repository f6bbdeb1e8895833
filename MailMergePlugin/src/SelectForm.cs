/*
 * Lets the user pick one SalesForceObject from a list narrowed by a case-insensitive substring
 * filter on DisplayName. Each filter change rebuilds the list from the full array given to the
 * constructor. The Select button is enabled only while an item is selected. A choice is stored in
 * SelectedObject before the form closes, so SelectedObject stays null if the form is closed
 * without one.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MailMergePlugin
{
    public partial class SelectForm : Form
    {
        private readonly SalesForceObject[] _avaliableObjects;

        public SalesForceObject SelectedObject { get; private set; }

        public SelectForm(SalesForceObject selectedObject, SalesForceObject[] avaliableObjects)
        {
            _avaliableObjects = avaliableObjects;

            InitializeComponent();
            lstObject.Items.AddRange(avaliableObjects);
            // Runs after InitializeComponent, so the SelectedIndexChanged handler is already wired
            // and can enable Select for the preselected item.
            lstObject.SelectedItem = selectedObject;
        }

        private void txtObjectFilter_TextChanged(object sender, EventArgs e)
        {
            var loweredPattern = txtFilter.Text.ToLower();

            var filtered = _avaliableObjects.Where(obj => obj.DisplayName.ToLower().Contains(loweredPattern)).ToArray();

            lstObject.Items.Clear();
            lstObject.Items.AddRange(filtered);

            txtFilter.BackColor = filtered.Length == 0 ? Color.Red : SystemColors.Window;
            buttonSelect.Enabled = false;
        }

        private void buttonClearFilterMainObject_Click(object sender, EventArgs e)
        {
            // Setting Text raises TextChanged, which refills the full list.
            txtFilter.Text = string.Empty;
        }

        private void buttonSelect_Click(object sender, EventArgs e)
        {
            SelectedObject = (SalesForceObject) lstObject.SelectedItem;
            Close();
        }

        private void lstObject_DoubleClick(object sender, EventArgs e)
        {
            SelectedObject = (SalesForceObject) lstObject.SelectedItem;
            if (SelectedObject != null)
            {
                Close();
            }
        }

        private void lstObject_SelectedIndexChanged(object sender, EventArgs e)
        {
            buttonSelect.Enabled = lstObject.SelectedItem != null;
        }
    }
}
