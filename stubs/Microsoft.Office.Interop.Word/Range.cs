// Stand-in for Microsoft Word's object model (Microsoft.Office.Interop.Word): this machine has no
// Word. Ranges, fields and the Wd* values the add-in uses; a range here is fixed positions in its
// story (an end of -1 follows the end of the story), not a live range as in Word.
namespace Microsoft.Office.Interop.Word
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;

    public sealed class Range
    {
        private readonly Story story;
        private readonly int start;
        private readonly int end;
        private readonly Field owner;

        internal Range(Story story, int start, int end)
        {
            this.story = story;
            this.start = start;
            this.end = end;
        }

        // The code of a field.
        internal Range(Field owner)
        {
            this.owner = owner;
        }

        private int End
        {
            get { return end < 0 ? story.Items.Count : end; }
        }

        // Merge fields show as «name», paragraphs as "\r" and line breaks as "\v"; a code range
        // reads and rewrites the field's code.
        public string Text
        {
            get
            {
                if (owner != null)
                {
                    return owner.CodeText;
                }
                StringBuilder text = new StringBuilder();
                foreach (object item in story.Items.Skip(start).Take(End - start))
                {
                    text.Append(item is Field itemField ? itemField.Result : item.ToString());
                }
                return text.ToString();
            }
            set
            {
                if (owner != null)
                {
                    owner.CodeText = value;
                }
                else
                {
                    story.Replace(start, End, value.Select(c => (object)c).ToList());
                }
            }
        }

        public Fields Fields
        {
            get { return new Fields(); }
        }

        // Simplification: the cursor goes to the end of the range in its story, before the final
        // paragraph mark at most.
        public void Select()
        {
            if (story == null)
            {
                throw new NotSupportedException("A field code cannot be selected.");
            }
            story.Document.Selection.Story = story;
            story.Document.Selection.Start = story.Document.Selection.End = Math.Min(End, story.Items.Count - 1);
        }

        // Replaces the range with the field.
        internal void Insert(Field newField)
        {
            if (story == null)
            {
                throw new NotSupportedException("A field cannot be inserted into a field code.");
            }
            story.Replace(start, End, new List<object> { newField });
        }
    }

    public sealed class Field
    {
        internal string CodeText;

        internal Field(string code)
        {
            CodeText = code ?? string.Empty;
        }

        public Range Code
        {
            get { return new Range(this); }
        }

        internal bool IsMergeField
        {
            get { return Words.Length > 0 && string.Equals(Words[0], "MERGEFIELD", StringComparison.OrdinalIgnoreCase); }
        }

        internal string Result
        {
            get { return IsMergeField ? "«" + (Words.Length > 1 ? Words[1].Trim('"') : string.Empty) + "»" : string.Empty; }
        }

        private string[] Words
        {
            get { return CodeText.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries); }
        }
    }

    public sealed class Fields
    {
        internal Fields()
        {
        }

        public Field Add(Range Range, object Type = null, object Text = null, object PreserveFormatting = null)
        {
            string text = Text as string ?? string.Empty;
            Field field = new Field(Type is WdFieldType.wdFieldMergeField ? " MERGEFIELD " + text + " " : text);
            Range.Insert(field);
            return field;
        }
    }

    public sealed class MailMergeField
    {
        private readonly Field target;

        internal MailMergeField(Field target)
        {
            this.target = target;
        }

        public Range Code
        {
            get { return target.Code; }
        }
    }

    // The merge fields of the body, in document order.
    public sealed class MailMergeFields : IEnumerable
    {
        private readonly MemoryDocument document;

        internal MailMergeFields(MemoryDocument document)
        {
            this.document = document;
        }

        private List<MailMergeField> List
        {
            get { return document.Body.Items.OfType<Field>().Where(f => f.IsMergeField).Select(f => new MailMergeField(f)).ToList(); }
        }

        public int Count
        {
            get { return List.Count; }
        }

        public MailMergeField this[int Index]
        {
            get { return List[Index - 1]; }
        }

        public MailMergeField Add(Range Range, string Name)
        {
            Field field = new Field(" MERGEFIELD " + Name + " ");
            Range.Insert(field);
            return new MailMergeField(field);
        }

        public IEnumerator GetEnumerator()
        {
            return List.GetEnumerator();
        }
    }

    public enum WdHeaderFooterIndex
    {
        wdHeaderFooterPrimary = 1
    }

    public enum WdFieldType
    {
        wdFieldMergeField = 59
    }

    public enum WdOpenFormat
    {
        wdOpenFormatAuto = 0
    }

    public enum WdRecoveryType
    {
        wdFormatOriginalFormatting = 16
    }

    public enum WdBreakType
    {
        wdLineBreak = 6
    }
}
