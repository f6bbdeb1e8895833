/*
 * Hosts the document-type drop-down and shows, in a panel, the tab set from TabSets whose Name
 * matches the chosen type's displayValue. Static members let other classes reach the last
 * constructed form: AddMessage appends to its log box and MakeDirty disables the type selector.
 * The DropDown event remembers the current choice so that a tab set reporting a bad configuration
 * can be reverted. On closing, files listed in CacheTempFilesForDeletion are deleted.
 */
using System;
using System.Collections.Generic;
using System.Deployment.Application;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MailMergePlugin.ToolsForm;
using Merge;

namespace MailMergePlugin
{
    public partial class ToolForm : Form
    {

       
        /// <summary>
        /// Set by the constructor; MakeDirty requires that a ToolForm has already been constructed.
        /// </summary>
        private static ToolForm _theForm;
        private bool _collapsed = false;
        /// <summary>
        /// Shared log box; AddMessage does nothing while it is null.
        /// </summary>
        private static TextBox _logControl;
        
        private TabSets _tabSets;
        private static List<string> _cacheTempFilesForDeletion;
        /// <summary>
        /// Choice captured by documentTypeSelector_DropDown and restored when a tab set is not
        /// correctly configured.
        /// </summary>
        private object previousDocumentTypeSelectedItem;

        public ToolForm()
        {
            InitializeComponent();               
            _logControl = logTextBox;
            
            CollapsedView();
           
            _theForm = this;
        }


        public static void MakeDirty()
        {
            _theForm.documentTypeSelector.Enabled = false;
        }


 

        private void CollapsedView()
        {
            _collapsed = true;
        }
        public TabSets TabSets
        {
            get
            {
                return _tabSets;
            }
        }

        private void ToolForm_Load(object sender, EventArgs e)
        {
            // Created before the DataSource binding below, because binding can select the first
            // item and raise SelectedIndexChanged, whose handler reads TabSets.
            _tabSets = new TabSets();
            this.MaximumSize = new Size(tabSetsContainer.Width + 50, this.Height);

            SetCaption();

            documentTypeSelector.DataSource = new DocumentTypeModel().documentTypesList;
            documentTypeSelector.DisplayMember = "documentType";
            documentTypeSelector.ValueMember = "displayValue";
            
        }

        private void SetCaption()
        {
            if (ApplicationDeployment.IsNetworkDeployed)
            {
                var VersionNumber = ApplicationDeployment.CurrentDeployment.CurrentVersion;
                var versionString = VersionNumber.Major.ToString() + "." + VersionNumber.Minor.ToString() + "." + VersionNumber.Build.ToString() + "." + VersionNumber.Revision.ToString();
                
                this.Text = this.Text + " - " + versionString;

            }
        }

        
        private void documenTypeSelector_SelectedIndexChanged(object sender, EventArgs e)
        {
            var documentType = (DocumentTypeModel.DocumentTypeElement)documentTypeSelector.SelectedItem;
            // Nothing is selected after a restore to a choice that was never saved.
            if (documentType == null) { return; }
            var selectedTabs = TabSets.Array.FirstOrDefault(p => p.Name == documentType.displayValue);

            if (selectedTabs == null)
            {
                MessageBox.Show(documentType.displayValue + " is missing", "Cannot find a tab set");
                return;
            }

            // Throws InvalidCastException if the matched tab set is not a TabCorrectlyConfigured.
            var selectedTabSet = (TabCorrectlyConfigured)selectedTabs;

            if (!selectedTabSet.isCorrectlyConfigured)
            {
                    MessageBox.Show(selectedTabSet.reasonNotConfiguredCorrectly);
                    // Setting SelectedItem raises this handler again for the earlier choice.
                    documentTypeSelector.SelectedItem = previousDocumentTypeSelectedItem;
                    return;
            }
            
            // Removes only the first control, so the panel is expected to hold at most one tab set
            // at a time.
            if (tabSetsContainer.Controls.Count > 0)
            {
                tabSetsContainer.Controls.RemoveAt(0);
            }

            tabSetsContainer.Controls.Add(selectedTabs);
            
        }

        public static void AddMessage(string msg)
        {
            if (_logControl != null)
            {
                // Each message ends with CRLF so the next one starts on a new line.
                var lineFeedMsg = msg + "\r\n";
                _logControl.Text += lineFeedMsg;
            }
        }

        private void clearLogButton_Click(object sender, EventArgs e)
        {
            if (_logControl != null)
            {
                _logControl.Text = string.Empty;
            }
        }

        public static List<string> CacheTempFilesForDeletion
        {
            get { return _cacheTempFilesForDeletion; }
            set { _cacheTempFilesForDeletion = value; }
        }

        private void ToolForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_cacheTempFilesForDeletion == null) { return; }

            foreach (var item in _cacheTempFilesForDeletion)
            {
                // Failures are ignored so that one locked or missing file neither stops the loop
                // nor blocks closing; the list is not cleared afterwards.
                try
                {
                    System.IO.File.Delete(item);
                }
                catch (Exception) { }
            }
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void documentTypeSelector_DropDown( object sender, EventArgs e )
        {
            // DropDown fires before the user picks, so this holds the choice to go back to.
            previousDocumentTypeSelectedItem = documentTypeSelector.SelectedItem;
        }
       
    }
}
