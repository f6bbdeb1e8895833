namespace MailMergePlugin.ToolsForm
{
    /// <summary>
    /// A tab set tells whether it can be shown, and why not.
    /// </summary>
    public interface TabCorrectlyConfigured
    {
        bool isCorrectlyConfigured { get; set; }
        string reasonNotConfiguredCorrectly { get; set; }
    }
}
