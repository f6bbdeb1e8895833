using System;

namespace MailMergePlugin
{
    /// <summary>
    /// A CRM object with its fields and child tables; objects with the same API name are equal.
    /// </summary>
    [Serializable]
    public class SalesForceObject
    {
        public string ApiName { get; set; }
        public string DisplayName { get; set; }
        public bool IsCustom { get; set; }
        public SalesForceField[] Fields { get; set; }
        public SalesForceObject[] Tables { get; set; }

        /// <summary>
        /// A shallow copy used as a child table of another object.
        /// </summary>
        public SalesForceObject CloneChild()
        {
            return (SalesForceObject)MemberwiseClone();
        }

        public override string ToString()
        {
            return DisplayName;
        }

        public override bool Equals(object obj)
        {
            var other = obj as SalesForceObject;
            return other != null && other.ApiName == ApiName;
        }

        public override int GetHashCode()
        {
            return ApiName == null ? 0 : ApiName.GetHashCode();
        }
    }
}
