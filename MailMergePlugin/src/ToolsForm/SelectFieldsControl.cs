using System;
using System.Linq;
using System.Windows.Forms;

namespace MailMergePlugin.ToolsForm
{
    /// <summary>
    /// Relationship panes: a main pane over the connection's objects and one pane per lookup
    /// followed. Insert hands the dotted paths to the tab set through InsertFields.
    /// </summary>
    public partial class SelectFieldsControl : UserControl
    {
        private ObjectPanesController _controller;

        public event EventHandler<FieldsChangedEventArgs> InsertFields;

        public SelectFieldsControl()
        {
            InitializeComponent();
        }

        private void SelectFieldsControl_Load(object sender, EventArgs e)
        {
            if (DesignMode) { return; }
            SalesForceConnectionGuiHelper.SalesForceObjectsChanged += SalesForceObjectsChanged;
            Disposed += (s, args) => SalesForceConnectionGuiHelper.SalesForceObjectsChanged -= SalesForceObjectsChanged;
            StartPanes();
        }

        private void SalesForceObjectsChanged(object sender, EventArgs e)
        {
            StartPanes();
        }

        /// <summary>
        /// Drops every pane and starts again with a main pane over the connection's objects,
        /// Booking Document preselected (the first object when there is none). No objects, no
        /// pane.
        /// </summary>
        private void StartPanes()
        {
            while (flowLayoutPanel.Controls.Count > 0)
                flowLayoutPanel.Controls[0].Dispose();
            _controller = null;
            insertButton.Enabled = false;

            var connection = Globals.Ribbons.Ribbon == null ? null : Globals.Ribbons.Ribbon.SfConnection;
            var objects = connection == null ? null : connection.SalesForceObjects;
            if (objects == null || objects.Length == 0) { return; }

            var ns = Properties.Settings.Default.Salesforce_Namespace;
            var bookingDocumentName = ns + (ns == string.Empty ? string.Empty : "__") + "BookingDocument__c";
            var mainPane = new ObjectPane(objects.FirstOrDefault(obj => obj.ApiName == bookingDocumentName) ?? objects[0], objects, false);
            flowLayoutPanel.Controls.Add(mainPane);
            _controller = new ObjectPanesController(flowLayoutPanel, mainPane);
            _controller.StateChanged += controller_StateChanged;
            _controller.InsertFieldInvoked += controller_InsertFieldInvoked;
        }

        private void controller_StateChanged(object sender, ObjectPanesControllerStateChanged e)
        {
            insertButton.Enabled = e.CanInsert;
        }

        private void controller_InsertFieldInvoked(object sender, ObjectPanesInsertFieldInvoked e)
        {
            OnInsertFields(new FieldsChangedEventArgs(_controller.GetFields(e.Pane).ToArray()));
        }

        private void insertButton_Click(object sender, EventArgs e)
        {
            OnInsertFields(new FieldsChangedEventArgs(_controller.GetFields().ToArray()));
        }

        void OnInsertFields(FieldsChangedEventArgs e)
        {
            EventHandler<FieldsChangedEventArgs> handler = InsertFields;
            if (handler != null) handler(this, e);
        }
    }
}
