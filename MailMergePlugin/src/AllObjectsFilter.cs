namespace MailMergePlugin
{
    /// <summary>
    /// Lets every object through.
    /// </summary>
    public class AllObjectsFilter : IObjectsFilter
    {
        public SalesForceObject[] Filter(SalesForceObject[] objects)
        {
            return objects;
        }
    }
}
