/*
 * Shows a chain of object panes where each pane after the main one lists the fields of the object
 * that the pane before it relates to, and turns the fields selected along that chain into dotted
 * merge field paths. Panes report selection changes and insert requests to the controller. It
 * keeps the chain in a linked list and mirrors it in the parent control's Controls collection.
 * When a pane's selection changes, every pane after it is removed, and a new pane is appended if
 * the selection is a single relation field. It then raises StateChanged, and it forwards insert
 * requests only while the main pane has a selection.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace MailMergePlugin
{
    public class ObjectPanesController
    {
        readonly Control _parent;

        /// <summary>
        /// Chain in display order: the first node is the main pane from the constructor and is
        /// never removed, and each later node shows the target object of the relation selected in
        /// the node before it.
        /// </summary>
        LinkedList<ObjectPane> _panes;
        
        public event EventHandler<ObjectPanesControllerStateChanged> StateChanged;
        public event EventHandler<ObjectPanesInsertFieldInvoked> InsertFieldInvoked;

        /// <summary>
        /// The main pane is expected to be in the parent's controls already, since only panes
        /// created here are added to or removed from `_parent.Controls`.
        /// </summary>
        public ObjectPanesController(Control parent, ObjectPane mainPane)
        {
            _parent = parent;
            _panes = new LinkedList<ObjectPane>();
            _panes.AddFirst(mainPane);
            mainPane.FieldsChanged += PaneOnFieldsChanged;
            mainPane.InsertFieldInvoked += PaneOnInsertFieldInvoked;
        }

        public void Reset()
        {
            // Trims the chain back to the main pane only; the main pane's own selection is left
            // alone.
            ResetPane(_panes.First);
        }

        /// <summary>
        /// Collects the non-empty selections from the main pane down to and including
        /// `paneInvoked`, or from every pane when it is null, and expands them into paths. Panes
        /// with nothing selected are skipped, so they add no level to the path.
        /// </summary>
        public IEnumerable<SalesForceField> GetFields(ObjectPane paneInvoked = null)
        {
            var listFields = new List<SalesForceField[]>();
            var node = _panes.First;
            do
            {
                if (node.Value.SelectedFields.Length > 0)
                    listFields.Add(node.Value.SelectedFields);
                node = node.Next;
            } while ((node != null) && (!ReferenceEquals(node.Previous.Value, paneInvoked)));
            return listFields.Count == 0 ? Enumerable.Empty<SalesForceField>() : GetFields(listFields, 0);
        }

        /// <summary>
        /// Builds the cross product of the levels by recursion. Fields in the last level are
        /// returned as they are. Each field in an earlier level prefixes every deeper result with
        /// its relation name and trimmed display name. For example, levels [Owner] and [Name,
        /// Email] give "Owner.Name" and "Owner.Email".
        /// </summary>
        IEnumerable<SalesForceField> GetFields(List<SalesForceField[]> fields, int currFieldsIndex)
        {
            foreach (var field in fields[currFieldsIndex])
            {
                if (currFieldsIndex + 1 == fields.Count)
                    yield return field;
                else
                {
                    var apiName = GetRelationFieldApiName(field);
                    var dispName = GetRelationFieldDisplayName(field);
                    foreach (var fld in GetFields(fields, currFieldsIndex + 1))
                        yield return new SalesForceField { ApiName = apiName + "." + fld.ApiName, DisplayName = dispName + "." + fld.DisplayName };
                }
            }
        }

        string GetRelationFieldDisplayName(SalesForceField field)
        {
            // Drops a trailing "id" of any case so that a lookup label reads as the related
            // object, for example "OwnerId" becomes "Owner".
            return field.DisplayName.EndsWith("id", true, CultureInfo.CurrentCulture)
                ? field.DisplayName.Substring(0, field.DisplayName.Length - 2)
                : field.DisplayName;
        }

        string GetRelationFieldApiName(SalesForceField field)
        {
            // Every field in a level other than the last must have Relation set, or this throws.
            return field.Relation.Name; 
        }

        void OnStateChanged(ObjectPanesControllerStateChanged e)
        {
            EventHandler<ObjectPanesControllerStateChanged> handler = StateChanged;
            if (handler != null) handler(this, e);
        }

        void OnInsertFieldInvoked(ObjectPanesInsertFieldInvoked e)
        {
            EventHandler<ObjectPanesInsertFieldInvoked> handler = InsertFieldInvoked;
            if (handler != null) handler(this, e);
        }

        void PaneOnFieldsChanged(object sender, FieldsChangedEventArgs e)
        {
            var pane = (ObjectPane)sender;
            // The lookup matches the pane by reference; panes are never duplicated in the list.
            var node = _panes.Find(pane);
            ResetPane(node);
            // A new pane is opened only when exactly one field is selected and it is a relation;
            // several fields, or a plain field, leave the chain ending at this pane.
            if ((e.Fields.Length == 1) && (e.Fields[0].Relation != null))
            {
                node = _panes.Find(pane);
                var relType = e.Fields[0].Relation;
                // The new pane starts on the relation's first target type, gets every target type,
                // and is told whether there is exactly one.
                var newPane = new ObjectPane(relType.Types[0], relType.Types, relType.Types.Length == 1);
                _parent.Controls.Add(newPane);
                _panes.AddAfter(node, newPane);
                newPane.FieldsChanged += PaneOnFieldsChanged;
                newPane.InsertFieldInvoked += PaneOnInsertFieldInvoked;
            }
            // Fires after every selection change, including removals, so listeners always see the
            // current insert state.
            OnStateChanged(new ObjectPanesControllerStateChanged(IsValidToInsert()));
        }

        void PaneOnInsertFieldInvoked(object sender, EventArgs e)
        {
            if (!IsValidToInsert())
                return;
            // The sender pane is passed on so that a listener can call GetFields with it and build
            // paths only up to that pane.
            OnInsertFieldInvoked(new ObjectPanesInsertFieldInvoked((ObjectPane)sender));
        }

        bool IsValidToInsert()
        {
            // Only the main pane decides this: inserting needs at least one field selected there,
            // whatever the later panes hold.
            var fields = _panes.First.Value.SelectedFields;
            return !((fields == null) || (fields.Length < 1));
        }

        void ResetPane(LinkedListNode<ObjectPane> node)
        {
            if (node.Next == null)
                return;
            var paneToRemove = node.Next;
            do
            {
                // Next is read before Remove because removing a node detaches it and clears its
                // links.
                var nextNode = paneToRemove.Next;
                _parent.Controls.Remove(paneToRemove.Value);
                _panes.Remove(paneToRemove);
                paneToRemove = nextNode;
            } while (paneToRemove != null);
        }
    }

    public class ObjectPanesControllerStateChanged : EventArgs
    {
        /// <summary>
        /// Holds the IsValidToInsert result at the time of the change.
        /// </summary>
        public bool CanInsert;

        public ObjectPanesControllerStateChanged(bool canInsert)
        {
            CanInsert = canInsert;
        }
    }

    public class ObjectPaneObjectChanged : EventArgs
    {
        public SalesForceObject SelectedObject { get; set; }

        public ObjectPaneObjectChanged(SalesForceObject sfObject)
        {
            SelectedObject = sfObject;
        }
    }

    public class ObjectPanesInsertFieldInvoked : EventArgs
    {
        public ObjectPane Pane { get; private set; }

        public ObjectPanesInsertFieldInvoked(ObjectPane pane)
        {
            Pane = pane;
        }
    }
}
