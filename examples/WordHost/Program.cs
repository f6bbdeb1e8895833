using System;
using System.Windows.Forms;
using MailMergePlugin;
using Word = Microsoft.Office.Interop.Word;

namespace WordHost
{
    /// <summary>
    /// Does Word's part for the add-in: a new document, the add-in started over it, and one window
    /// with the ribbon above the document's text.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            var word = new Word.ApplicationClass();
            Word.Document document = word.Documents.Add();
            var addIn = new MailMergeAddIn(word);
            addIn.Startup();

            var form = new Form { Text = "Document1 - Word", Width = 640, Height = 480 };
            var text = new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical };
            var inHeader = new CheckBox { Text = "Cursor in the header", Dock = DockStyle.Top };
            addIn.Ribbon.Dock = DockStyle.Top;
            form.Controls.Add(text);
            form.Controls.Add(inHeader);
            form.Controls.Add(addIn.Ribbon);
            inHeader.CheckedChanged += (s, e) => (inHeader.Checked ? document.Sections.First.Headers[Word.WdHeaderFooterIndex.wdHeaderFooterPrimary].Range : document.Content).Select();

            var timer = new Timer { Interval = 500 };
            timer.Tick += (s, e) =>
            {
                string shown = "Header: " + document.Sections.First.Headers[Word.WdHeaderFooterIndex.wdHeaderFooterPrimary].Range.Text + "\r\n\r\n" + document.Content.Text;
                shown = shown.Replace("\r", "\r\n").Replace("\v", "\r\n");
                if (text.Text != shown)
                {
                    text.Text = shown;
                }
            };
            timer.Start();
            Application.Run(form);
        }
    }
}
