/*
 * Holds a pair of strings, one to show and one to use as the value, both set by the constructor.
 */
namespace MailMergePlugin.ToolsForm
{
    public class StringString
    {
        public string displayMember { get; set; }
        public string valueMember { get; set; }
        public StringString(string display, string value)
        {
            displayMember = display;
            valueMember = value;
        }
    }
}
