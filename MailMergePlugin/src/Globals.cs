namespace MailMergePlugin
{
    /// <summary>
    /// The add-in and its ribbon, as Office's add-in runtime hands them to the code.
    /// </summary>
    internal sealed partial class Globals
    {
        private static MailMergeAddIn _MailMergeAddIn;
        private static ThisRibbonCollection _ThisRibbonCollection = new ThisRibbonCollection();

        private Globals()
        {
        }

        internal static MailMergeAddIn MailMergeAddIn
        {
            get { return _MailMergeAddIn; }
            set { _MailMergeAddIn = value; }
        }

        internal static ThisRibbonCollection Ribbons
        {
            get { return _ThisRibbonCollection; }
        }
    }

    internal sealed partial class ThisRibbonCollection
    {
        internal Ribbon Ribbon { get; set; }
    }
}
