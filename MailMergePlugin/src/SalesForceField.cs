using System;

namespace MailMergePlugin
{
    /// <summary>
    /// A field of a CRM object; a lookup field has the object it points to as Type and, with a
    /// relationship name, a Relation.
    /// </summary>
    [Serializable]
    public class SalesForceField
    {
        public string ApiName { get; set; }
        public string DisplayName { get; set; }
        public bool IsCustom { get; set; }
        public SalesForceObject Type { get; set; }
        public SalesForceObject Parent { get; set; }
        public SalesForceFieldRelation Relation { get; set; }

        public override string ToString()
        {
            return DisplayName;
        }
    }
}
