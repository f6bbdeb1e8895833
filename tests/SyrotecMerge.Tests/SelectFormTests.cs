/*
 * Checks SelectForm's filter box over the test schema. The form opens with the given object
 * selected, and typing narrows the list without regard to case. A filter with no match empties the
 * list and turns the box red, and the clear button restores the text, the full list and the window
 * colour.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MailMergePlugin;
using Xunit;

namespace SyrotecMerge.Tests
{
    public class SelectFormTests
    {
        [Fact]
        public void FilterNarrowsTheListAndClearBringsItBack()
        {
            var objects = ObjectPanesTests.Schema();
            using (var form = new SelectForm(objects[2], objects))
            {
                form.Show();
                var list = (ListBox)form.Controls["lstObject"];
                var filter = (TextBox)form.Controls["txtFilter"];
                Assert.Equal(objects[2], list.SelectedItem);

                // BOOK matches regardless of case, which here keeps objects 1 and 2.
                filter.Text = "BOOK";
                Assert.Equal(new object[] { objects[1], objects[2] }, list.Items.Cast<object>());
                Assert.Equal(SystemColors.Window, filter.BackColor);

                filter.Text = "no such object";
                Assert.Empty(list.Items);
                Assert.Equal(Color.Red, filter.BackColor);

                ((Button)form.Controls["buttonClearFilterMainObject"]).PerformClick();
                Assert.Equal(string.Empty, filter.Text);
                Assert.Equal(objects, list.Items.Cast<SalesForceObject>());
                Assert.Equal(SystemColors.Window, filter.BackColor);
            }
        }
    }
}
