/*
 * Checks the chain of object panes used to pick merge fields, driving the WinForms list boxes as a
 * user's clicks would. Schema builds a three-object graph by hand, in which lookup fields carry
 * both a target Type and a Relation. ObjectPanesController adds a pane to the shared
 * FlowLayoutPanel when a lookup is selected, and removes later panes when an earlier one changes.
 * It raises StateChanged with CanInsert, and GetFields joins relationship names and labels along
 * the chain with dots.
 */
using System.Linq;
using System.Windows.Forms;
using MailMergePlugin;
using Xunit;

namespace SyrotecMerge.Tests
{
    public class ObjectPanesTests
    {
        /// <summary>
        /// Booking Document -> Booking (ns__Booking__r) -> Account (ns__Account__r), built by hand.
        /// </summary>
        internal static SalesForceObject[] Schema()
        {
            // Objects are made before fields because lookups need their target object; the array
            // order matters, since the test starts from index 2.
            var account = new SalesForceObject { ApiName = "Account", DisplayName = "Account" };
            var booking = new SalesForceObject { ApiName = "ns__Booking__c", DisplayName = "Booking" };
            var document = new SalesForceObject { ApiName = "ns__BookingDocument__c", DisplayName = "Booking Document" };
            account.Fields = new[] { Field(account, "Name", "Account Name"), Field(account, "Phone", "Phone") };
            booking.Fields = new[] { Field(booking, "Name", "Booking Name"), Field(booking, "ns__ArrivalDate__c", "Arrival"), Lookup(booking, "ns__Account__c", "Account", "ns__Account__r", account) };
            document.Fields = new[] { Field(document, "Name", "Name"), Field(document, "ns__DocumentNumber__c", "Document Number"), Lookup(document, "ns__Booking__c", "Booking", "ns__Booking__r", booking) };
            return new[] { account, booking, document };
        }

        static SalesForceField Field(SalesForceObject parent, string apiName, string label)
        {
            return new SalesForceField { Parent = parent, ApiName = apiName, DisplayName = label };
        }

        /// <summary>
        /// Relation.Name is the "__r" relationship name that GetFields puts in paths, and Types
        /// holds the single target object.
        /// </summary>
        static SalesForceField Lookup(SalesForceObject parent, string apiName, string label, string relation, SalesForceObject target)
        {
            var field = Field(parent, apiName, label);
            field.Type = target;
            field.Relation = new SalesForceFieldRelation { Name = relation, Types = new[] { target } };
            return field;
        }

        /// <summary>
        /// Selects the pane's fields with these labels, as a user's clicks do, one change at a time.
        /// </summary>
        internal static void Select(Control pane, params string[] labels)
        {
            // ClearSelected first makes each call set the whole selection, so a call with no
            // labels clears it.
            var list = (ListBox)pane.Controls["lstFields"];
            list.ClearSelected();
            // Each label is turned into a list index by DisplayName; an unknown label gives -1,
            // which SetSelected rejects with an exception.
            foreach (var label in labels)
                list.SetSelected(list.Items.Cast<SalesForceField>().ToList().FindIndex(f => f.DisplayName == label), true);
        }

        [Fact]
        public void PanesFollowLookupsAndJoinPathsWithDots()
        {
            var objects = Schema();
            using (var form = new Form())
            {
                var panel = new FlowLayoutPanel { Dock = DockStyle.Fill };
                form.Controls.Add(panel);
                var main = new ObjectPane(objects[2], objects, false);
                panel.Controls.Add(main);
                // The controller gets the container and the first pane; panes it adds go into the
                // same panel, so panel.Controls indexes the chain in order.
                var controller = new ObjectPanesController(panel, main);
                bool? canInsert = null;
                // Records the latest CanInsert value so the asserts can check it after each
                // selection.
                controller.StateChanged += (s, e) => canInsert = e.CanInsert;
                form.Show();

                Assert.Equal("Booking Document", main.Controls["lblObject"].Text);
                Assert.Empty(main.SelectedFields);
                Select(main, "Name", "Document Number");
                Assert.Single(panel.Controls);
                Assert.True(canInsert);
                // Fields come back in list order (Document Number before Name), not in the order
                // they were clicked.
                Assert.Equal(new[] { "ns__DocumentNumber__c", "Name" }, controller.GetFields().Select(f => f.ApiName));

                Select(main, "Booking");
                Assert.Equal(2, panel.Controls.Count);
                var bookingPane = (ObjectPane)panel.Controls[1];
                Assert.Equal("Booking", bookingPane.Controls["lblObject"].Text);
                // The change-object button is hidden in panes that the controller adds for a
                // lookup.
                Assert.False(bookingPane.Controls["buttonChangeObject"].Visible);
                Select(bookingPane, "Arrival", "Booking Name");
                // Paths join the relationship name ns__Booking__r with the child field's API name;
                // labels join the lookup's label "Booking" with the field's label.
                Assert.Equal(new[] { "ns__Booking__r.ns__ArrivalDate__c", "ns__Booking__r.Name" }, controller.GetFields().Select(f => f.ApiName));
                Assert.Equal(new[] { "Booking.Arrival", "Booking.Booking Name" }, controller.GetFields().Select(f => f.DisplayName));

                Select(bookingPane, "Account");
                var accountPane = (ObjectPane)panel.Controls[2];
                Select(accountPane, "Account Name");
                // Two lookups deep, the path becomes ns__Booking__r.ns__Account__r.Name, and the
                // label becomes Booking.Account.Account Name.
                Assert.Equal("ns__Booking__r.ns__Account__r.Name", controller.GetFields().Single().ApiName);
                Assert.Equal("Booking.Account.Account Name", controller.GetFields().Single().DisplayName);
                // GetFields with a pane stops at that pane, where the selected lookup is returned
                // by its field API name under the prefix of the panes before it.
                Assert.Equal("ns__Booking__r.ns__Account__c", controller.GetFields(bookingPane).Single().ApiName);

                // A change in an earlier pane drops every pane after it.
                Select(bookingPane, "Arrival");
                Assert.Equal(2, panel.Controls.Count);
                Select(main, "Name");
                // Deselecting the lookup in the first pane leaves that pane alone in the panel.
                Assert.Same(main, panel.Controls.Cast<Control>().Single());
                Select(main);
                // An empty selection sets CanInsert to false and leaves GetFields empty.
                Assert.False(canInsert);
                Assert.Empty(controller.GetFields());
            }
        }
    }
}
