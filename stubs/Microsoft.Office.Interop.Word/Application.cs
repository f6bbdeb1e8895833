// Stand-in for Microsoft Word's object model (Microsoft.Office.Interop.Word): this machine has no
// Word. Only the members the add-in and its host call, over in-memory documents: a body story and
// a primary-header story, each a list of characters and fields, and one cursor per document.
namespace Microsoft.Office.Interop.Word
{
    using System.Collections.Generic;
    using System.IO;
    using System.IO.Compression;
    using System.Linq;
    using System.Xml.Linq;

    public interface _Application
    {
        Document ActiveDocument { get; }

        Selection Selection { get; }

        Documents Documents { get; }
    }

    public interface Application : _Application
    {
    }

    public class ApplicationClass : Application
    {
        internal MemoryDocument Active;
        internal List<object> Clipboard = new List<object>();

        public ApplicationClass()
        {
            Documents = new Documents(this);
        }

        /// <summary>
        /// When no document is open this stub returns null, whereas Word throws a COMException for
        /// ActiveDocument.
        /// </summary>
        public Document ActiveDocument
        {
            get { return Active; }
        }

        public Selection Selection
        {
            get { return Active == null ? null : Active.Selection; }
        }

        public Documents Documents { get; private set; }
    }

    public sealed class Documents
    {
        private readonly ApplicationClass application;
        internal readonly List<MemoryDocument> List = new List<MemoryDocument>();

        internal Documents(ApplicationClass application)
        {
            this.application = application;
        }

        public Document Add()
        {
            MemoryDocument document = new MemoryDocument(application);
            List.Add(document);
            application.Active = document;
            return document;
        }

        /// <summary>
        /// Only FileName is used, and only word/document.xml is read, keeping its paragraph text,
        /// line breaks and fields. Word honours the other arguments and opens the whole package
        /// with its formatting, headers and other parts. Here the header story of an opened
        /// document stays empty.
        /// </summary>
        public Document Open(object FileName, object ConfirmConversions = null, object ReadOnly = null, object AddToRecentFiles = null,
            object PasswordDocument = null, object PasswordTemplate = null, object Revert = null, object WritePasswordDocument = null,
            object WritePasswordTemplate = null, object Format = null, object Encoding = null, object Visible = null,
            object OpenAndRepair = null, object DocumentDirection = null, object NoEncodingDialog = null, object XMLTransform = null)
        {
            XDocument xml;
            using (ZipArchive zip = new ZipArchive(File.OpenRead((string)FileName), ZipArchiveMode.Read))
            using (Stream stream = zip.GetEntry("word/document.xml").Open())
            {
                xml = XDocument.Load(stream);
            }

            MemoryDocument document = (MemoryDocument)Add();
            List<object> items = new List<object>();
            MemoryDocument.Read(xml.Root, items, new Stack<FieldReader>());
            document.Body.Items.Clear();
            document.Body.Items.AddRange(items.Count == 0 ? new List<object> { '\r' } : items);
            return document;
        }
    }

    public interface _Document
    {
        MailMerge MailMerge { get; }

        Sections Sections { get; }

        Range Content { get; }

        void Activate();

        void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument);
    }

    public interface Document : _Document
    {
    }

    // A complex field being read: its code so far, and whether its result runs have begun.
    internal sealed class FieldReader
    {
        internal string Code = string.Empty;
        internal bool InResult;
    }

    internal sealed class MemoryDocument : Document
    {
        private static readonly XNamespace W = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";
        internal readonly ApplicationClass Application;
        internal readonly Story Body;
        internal readonly Story Header;
        internal readonly Selection Selection;

        internal MemoryDocument(ApplicationClass application)
        {
            Application = application;
            Body = new Story(this, null);
            Header = new Story(this, new HeaderFooter());
            Header.HeaderFooter.Range = new Range(Header, 0, -1);
            Selection = new Selection(this);
        }

        public MailMerge MailMerge
        {
            get { return new MailMerge(new MailMergeFields(this)); }
        }

        /// <summary>
        /// Each call builds new wrappers around the one primary header, so there is always exactly
        /// one section. Word's Sections has one entry per section of the document.
        /// </summary>
        public Sections Sections
        {
            get { return new Sections(new Section(new HeadersFooters(Header.HeaderFooter))); }
        }

        public Range Content
        {
            get { return new Range(Body, 0, -1); }
        }

        public void Activate()
        {
            Application.Active = this;
        }

        /// <summary>
        /// The three arguments are ignored and nothing is saved, whereas Word saves the document,
        /// or asks, according to SaveChanges.
        /// </summary>
        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            Application.Documents.List.Remove(this);
            if (Application.Active == this)
            {
                Application.Active = Application.Documents.List.LastOrDefault();
            }
        }

        // Paragraph text, line breaks and fields (simple and complex) of word/document.xml.
        internal static void Read(XElement element, List<object> items, Stack<FieldReader> fields)
        {
            if (element.Name == W + "fldSimple")
            {
                items.Add(new Field((string)element.Attribute(W + "instr")));
                return;
            }
            if (element.Name == W + "fldChar")
            {
                string type = (string)element.Attribute(W + "fldCharType");
                if (type == "begin")
                {
                    fields.Push(new FieldReader());
                }
                else if (type == "separate" && fields.Count > 0)
                {
                    fields.Peek().InResult = true;
                }
                else if (type == "end" && fields.Count > 0)
                {
                    FieldReader field = fields.Pop();
                    if (fields.Count == 0)
                    {
                        items.Add(new Field(field.Code));
                    }
                }
                return;
            }
            if (element.Name == W + "instrText" && fields.Count > 0 && !fields.Peek().InResult)
            {
                fields.Peek().Code += element.Value;
            }
            else if (fields.Count == 0 && element.Name == W + "t")
            {
                items.AddRange(element.Value.Select(c => (object)c));
            }
            else if (fields.Count == 0 && element.Name == W + "br")
            {
                items.Add('\v');
            }
            foreach (XElement child in element.Elements())
            {
                Read(child, items, fields);
            }
            if (element.Name == W + "p" && fields.Count == 0)
            {
                items.Add('\r');
            }
        }
    }

    // One story of a document: characters (boxed char) and Field objects, in order.
    internal sealed class Story
    {
        internal readonly MemoryDocument Document;
        internal readonly HeaderFooter HeaderFooter;
        internal readonly List<object> Items = new List<object> { '\r' };

        internal Story(MemoryDocument document, HeaderFooter headerFooter)
        {
            Document = document;
            HeaderFooter = headerFooter;
        }

        // Replaces [start, end) with items; a cursor at or after end moves with the text after it.
        // As in Word, the story keeps its final paragraph mark.
        internal void Replace(int start, int end, IList<object> items)
        {
            Items.RemoveRange(start, end - start);
            Items.InsertRange(start, items);
            if (!'\r'.Equals(Items.LastOrDefault()))
            {
                Items.Add('\r');
            }
            Selection selection = Document.Selection;
            if (selection.Story == this)
            {
                selection.Start = Shift(selection.Start, start, end, items.Count);
                selection.End = Shift(selection.End, start, end, items.Count);
            }
        }

        private static int Shift(int position, int start, int end, int count)
        {
            return position >= end ? position + count - (end - start) : position > start ? start + count : position;
        }
    }

    public sealed class Selection
    {
        private readonly MemoryDocument document;
        internal Story Story;
        internal int Start;
        internal int End;

        internal Selection(MemoryDocument document)
        {
            this.document = document;
            Story = document.Body;
        }

        public Range Range
        {
            get { return new Range(Story, Start, End); }
        }

        public HeaderFooter HeaderFooter
        {
            get { return Story.HeaderFooter; }
        }

        public void WholeStory()
        {
            Start = 0;
            End = Story.Items.Count;
        }

        /// <summary>
        /// The items go into a list on the application object, not onto the system clipboard as in
        /// Word, so only this stub's PasteAndFormat can read them.
        /// </summary>
        public void Copy()
        {
            document.Application.Clipboard = Story.Items.GetRange(Start, End - Start);
        }

        /// <summary>
        /// Type is ignored, whereas Word applies the formatting choice it names; each pasted field
        /// is a new copy of its code.
        /// </summary>
        public void PasteAndFormat(WdRecoveryType Type)
        {
            Insert(document.Application.Clipboard.Select(item => item is Field field ? new Field(field.CodeText) : item).ToList());
        }

        /// <summary>
        /// Any break type other than a line break, the default included, inserts a page break
        /// character here. Word would insert the section or column break asked for.
        /// </summary>
        public void InsertBreak(object Type = null)
        {
            Insert(new List<object> { Type is WdBreakType.wdLineBreak ? '\v' : '\f' });
        }

        // Replaces the selection and leaves the cursor after what was inserted.
        private void Insert(IList<object> items)
        {
            int start = Start;
            Story.Replace(Start, End, items);
            Start = End = start + items.Count;
        }
    }

    public sealed class Sections
    {
        internal Sections(Section first)
        {
            First = first;
        }

        public Section First { get; private set; }
    }

    public sealed class Section
    {
        internal Section(HeadersFooters headers)
        {
            Headers = headers;
        }

        public HeadersFooters Headers { get; private set; }
    }

    public sealed class HeadersFooters
    {
        private readonly HeaderFooter primary;

        internal HeadersFooters(HeaderFooter primary)
        {
            this.primary = primary;
        }

        // Only the primary header is kept.
        public HeaderFooter this[WdHeaderFooterIndex Index]
        {
            get { return primary; }
        }
    }

    public sealed class HeaderFooter
    {
        internal HeaderFooter()
        {
        }

        public Range Range { get; internal set; }
    }

    public sealed class MailMerge
    {
        internal MailMerge(MailMergeFields fields)
        {
            Fields = fields;
        }

        public MailMergeFields Fields { get; private set; }
    }
}
