using System.Collections.Generic;
using Word = Microsoft.Office.Interop.Word;

namespace MailMergePlugin
{
    /// <summary>
    /// The add-in class that Word loads: it holds Word's Application and, once started, the ribbon.
    /// </summary>
    public partial class MailMergeAddIn
    {
        internal Word.Application Application;

        public MailMergeAddIn(Word.Application application)
        {
            Application = application;
        }

        public Ribbon Ribbon
        {
            get { return Globals.Ribbons.Ribbon; }
        }

        public void Startup()
        {
            Globals.MailMergeAddIn = this;
            Globals.Ribbons.Ribbon = new Ribbon();
            ToolForm.CacheTempFilesForDeletion = new List<string>();
        }
    }
}
