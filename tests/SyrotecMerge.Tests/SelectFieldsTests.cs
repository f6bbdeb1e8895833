/*
 * Runs the Select Fields page of the BEO and Banquet Check tab sets against a fixed schema.
 * Choosing Booking in the main pane and two fields in the next pane enables Insert, which writes
 * one merge field per dotted path, and a double-click on the main list inserts the paths up to
 * that pane. A SalesForceObjectsChanged event then resets the panes to one. FixedFilter makes the
 * ribbon's connection return ObjectPanesTests.Schema() whatever it is given, so no login is
 * needed.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MailMergePlugin;
using MailMergePlugin.ToolsForm;
using Xunit;
using Word = Microsoft.Office.Interop.Word;

namespace SyrotecMerge.Tests
{
    public class SelectFieldsTests
    {
        /// <summary>
        /// Ignores its input and always returns the test schema.
        /// </summary>
        class FixedFilter : IObjectsFilter
        {
            public SalesForceObject[] Filter(SalesForceObject[] objects)
            {
                return ObjectPanesTests.Schema();
            }
        }

        [Theory]
        [InlineData(typeof(TabsForBeoDocuments))]
        [InlineData(typeof(TabsForBanquetCheckDocuments))]
        public void SelectFieldsTabInsertsEveryDottedPath(Type tabSetType)
        {
            AddInTests.StartAddIn();
            // This connection never logs in; its objects filter supplies the schema.
            Globals.Ribbons.Ribbon.SfConnection = new SalesForceConnection(string.Empty, string.Empty, false) { ObjectsFilter = new FixedFilter() };
            // The ToolForm provides the document type selector that is checked after the insert.
            using (var toolForm = new ToolForm())
            using (var form = new Form())
            {
                var tabSet = (UserControl)Activator.CreateInstance(tabSetType);
                var tabs = tabSet.Controls.OfType<TabControl>().Single();
                // Only the Select Fields page is shown, so the pickers of the first page never load.
                tabs.SelectedIndex = 1;
                Assert.Equal("Select Fields", tabs.SelectedTab.Text);
                form.Controls.Add(tabSet);
                form.Show();
                Application.DoEvents();

                var panes = tabSet.Controls.Find("selectFieldsControl1", true).Single();
                var panel = panes.Controls["flowLayoutPanel"];
                var insert = (Button)panes.Controls["insertButton"];
                var main = panel.Controls.Cast<Control>().Single();
                Assert.Equal("Booking Document", main.Controls["lblObject"].Text);
                Assert.False(insert.Enabled);
                // Choosing Booking in the main pane opens a second pane, where Arrival and Account
                // are then chosen.
                ObjectPanesTests.Select(main, "Booking");
                ObjectPanesTests.Select(panel.Controls[1], "Arrival", "Account");
                Assert.True(insert.Enabled);
                insert.PerformClick();

                var document = Globals.MailMergeAddIn.Application.ActiveDocument;
                var codes = document.MailMerge.Fields.Cast<Word.MailMergeField>().Select(f => f.Code.Text);
                // The codes list Account before ArrivalDate, not in the order the fields were
                // chosen.
                Assert.Equal(new[] { " MERGEFIELD ns__Booking__r.ns__Account__c", " MERGEFIELD ns__Booking__r.ns__ArrivalDate__c" }, codes);
                Assert.False(toolForm.Controls["documentTypeSelector"].Enabled);

                // A double-click inserts the paths up to the pane clicked.
                var list = main.Controls["lstFields"];
                // OnDoubleClick is protected, so reflection raises the list's DoubleClick.
                typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, new object[] { EventArgs.Empty });
                // The text shows the two earlier fields, followed by the main pane's path
                // ns__Booking__c.
                Assert.Equal("«ns__Booking__r.ns__Account__c»«ns__Booking__r.ns__ArrivalDate__c»«ns__Booking__c»\r", document.Content.Text);

                // New objects from the connection start the panes again.
                SalesForceConnectionGuiHelper.OnSalesForceObjectsChanged(EventArgs.Empty);
                Assert.Equal("Booking Document", panel.Controls.Cast<Control>().Single().Controls["lblObject"].Text);
                Assert.False(insert.Enabled);
            }
        }
    }
}
