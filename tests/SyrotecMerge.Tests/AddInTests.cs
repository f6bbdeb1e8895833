/*
 * Starts the mail-merge add-in against a live Word automation instance and checks how template
 * parts are unpacked from a zip held in memory. StartAddIn gives Word one blank document before
 * the add-in is built and started. PartsZip names each entry as group, major, minor and display
 * name. TemplateParts is expected to keep only the newest version of each part, with its matching
 * PNG.
 */
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using Ionic.Zip;
using MailMergePlugin;
using MailMergePlugin.ToolsForm;
using Xunit;
using Word = Microsoft.Office.Interop.Word;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SyrotecMerge.Tests
{
    public class AddInTests
    {
        /// <summary>
        /// Each call launches a new Word application; the add-in is constructed only after Word has
        /// a document open.
        /// </summary>
        internal static MailMergeAddIn StartAddIn()
        {
            var word = new Word.ApplicationClass();
            word.Documents.Add();
            var addIn = new MailMergeAddIn(word);
            addIn.Startup();
            return addIn;
        }

        [Fact]
        public void StartupJoinsGlobalsRibbonAndTempFileList()
        {
            var addIn = StartAddIn();
            // Startup must publish this same instance and this same ribbon object through Globals,
            // not copies.
            Assert.Same(addIn, Globals.MailMergeAddIn);
            Assert.NotNull(addIn.Ribbon);
            Assert.Same(addIn.Ribbon, Globals.Ribbons.Ribbon);
            Assert.Empty(ToolForm.CacheTempFilesForDeletion);
        }
    }

    public class TemplatePartsTests
    {
        /// <summary>
        /// Room has versions 0.1 and 0.2, each with a PNG, added in mixed order; Suite has no PNG;
        /// each docx holds one marker byte, so the test can tell which version survived.
        /// </summary>
        internal static byte[] PartsZip()
        {
            var png = new MemoryStream();
            new Bitmap(4, 4).Save(png, ImageFormat.Png);
            using (var zip = new ZipFile())
            using (var ms = new MemoryStream())
            {
                zip.AddEntry("Guestroom.0.1.Room.docx", new byte[] { 1 });
                zip.AddEntry("Guestroom.0.2.Room.docx", new byte[] { 2 });
                zip.AddEntry("Guestroom.0.2.Room.png", png.ToArray());
                zip.AddEntry("Guestroom.0.1.Room.png", png.ToArray());
                zip.AddEntry("Guestroom.1.1.Suite.docx", new byte[] { 3 });
                zip.AddEntry("Transaction.0.3.Charges.docx", new byte[] { 4 });
                zip.Save(ms);
                return ms.ToArray();
            }
        }

        [Fact]
        public void KeepsTheNewestVersionOfEachPartWithItsPreview()
        {
            var parts = new TemplateParts(PartsZip());
            // PNG entries never show up as parts of their own, and Room 0.1 is dropped in favour
            // of 0.2.
            Assert.Equal(new[] { "Guestroom.0.2.Room.docx", "Guestroom.1.1.Suite.docx", "Transaction.0.3.Charges.docx" }, parts.Select(p => p.FileName).OrderBy(n => n));
            var room = parts.Single(p => p.DisplayName == "Room");
            // Marker byte 2 shows that version 0.2 won over 0.1.
            Assert.Equal(new byte[] { 2 }, room.RawDocumentInBytes);
            Assert.NotNull(room.PreviewImage);
            Assert.Null(parts.Single(p => p.DisplayName == "Suite").PreviewImage);
            // Parts are grouped by the first name segment: Guestroom holds Room and Suite, and
            // Transaction holds Charges.
            Assert.Equal(new[] { "Guestroom", "Transaction" }, parts.TemplatePartsAsDictionary.Keys);
            Assert.Equal(2, parts.TemplatePartsAsDictionary["Guestroom"].Count);
        }

        [Fact]
        public void SavesTheZipToAFile()
        {
            byte[] zip = PartsZip();
            string path = Path.GetTempFileName();
            // TemplateParts.SaveToFile takes the path first, while TemplatePart.SaveToFile takes
            // the bytes first; each one replaces what the file holds.
            new TemplateParts().SaveToFile(path, zip);
            Assert.Equal(zip, File.ReadAllBytes(path));
            new TemplatePart().SaveToFile(new byte[] { 7 }, path);
            Assert.Equal(new byte[] { 7 }, File.ReadAllBytes(path));
        }
    }
}
