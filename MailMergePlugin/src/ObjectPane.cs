using System;
using System.Linq;
using System.Windows.Forms;

namespace MailMergePlugin
{
    /// <summary>
    /// One step of a relationship chain: the fields of one object for multi-selection and, when
    /// the relation has more than one target type, a button to choose another type.
    /// </summary>
    public partial class ObjectPane : UserControl
    {
        private readonly SalesForceObject[] _types;
        private SalesForceObject _selectedObject;
        private bool _filling;

        public event EventHandler<FieldsChangedEventArgs> FieldsChanged;
        public event EventHandler InsertFieldInvoked;
        public event EventHandler<ObjectPaneObjectChanged> ObjectChanged;

        public ObjectPane(SalesForceObject selectedObject, SalesForceObject[] types, bool relationHasOneType)
        {
            _types = types;
            InitializeComponent();
            buttonChangeObject.Visible = !relationHasOneType;
            ShowObject(selectedObject);
        }

        public SalesForceField[] SelectedFields
        {
            get { return lstFields.SelectedItems.Cast<SalesForceField>().ToArray(); }
        }

        /// <summary>
        /// Lists the object's fields sorted by label; the refill itself raises no FieldsChanged.
        /// </summary>
        private void ShowObject(SalesForceObject sfObject)
        {
            _selectedObject = sfObject;
            lblObject.Text = sfObject.DisplayName;
            _filling = true;
            lstFields.Items.Clear();
            lstFields.Items.AddRange(sfObject.Fields.OrderBy(fld => fld.DisplayName).ToArray());
            _filling = false;
        }

        private void buttonChangeObject_Click(object sender, EventArgs e)
        {
            using (var form = new SelectForm(_selectedObject, _types))
            {
                form.ShowDialog(this);
                // Closed without a choice, or the same object chosen again: nothing changes.
                if (form.SelectedObject == null || form.SelectedObject.Equals(_selectedObject))
                    return;
                ShowObject(form.SelectedObject);
            }
            OnObjectChanged(new ObjectPaneObjectChanged(_selectedObject));
            OnFieldsChanged(new FieldsChangedEventArgs(SelectedFields));
        }

        private void lstFields_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_filling)
                OnFieldsChanged(new FieldsChangedEventArgs(SelectedFields));
        }

        private void lstFields_DoubleClick(object sender, EventArgs e)
        {
            EventHandler handler = InsertFieldInvoked;
            if (handler != null) handler(this, e);
        }

        private void lstFields_Format(object sender, ListControlConvertEventArgs e)
        {
            // A lookup that opens a pane of its own is marked, e.g. "Account >".
            var field = (SalesForceField)e.ListItem;
            e.Value = field.Relation != null ? field.DisplayName + " >" : field.DisplayName;
        }

        void OnFieldsChanged(FieldsChangedEventArgs e)
        {
            EventHandler<FieldsChangedEventArgs> handler = FieldsChanged;
            if (handler != null) handler(this, e);
        }

        void OnObjectChanged(ObjectPaneObjectChanged e)
        {
            EventHandler<ObjectPaneObjectChanged> handler = ObjectChanged;
            if (handler != null) handler(this, e);
        }
    }

    public class FieldsChangedEventArgs : EventArgs
    {
        public SalesForceField[] Fields { get; private set; }

        public FieldsChangedEventArgs(SalesForceField[] fields)
        {
            Fields = fields;
        }
    }
}
