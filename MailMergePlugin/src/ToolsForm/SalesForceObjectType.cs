/*
 * Wraps an object type name, keeping it unchanged in RealType for equality, hashing and ToString,
 * and a display form in UserFriendlyType. Two instances are equal when their RealType strings
 * match by ordinal, case-sensitive comparison.
 */
namespace MailMergePlugin.ToolsForm
{
    public class SalesForceObjectType
    {
        public SalesForceObjectType(string realObjectName)
        {
            RealType = realObjectName;
            // Replace removes every "__c", not just a trailing one: "Account__c" gives "Account",
            // "A__cB__c" gives "AB". A null name throws here, after RealType is set.
            UserFriendlyType = realObjectName.Replace("__c", string.Empty);
        }

        public string RealType { get; private set; }
        public string UserFriendlyType { get; private set; }

        public override string ToString()
        {
            return RealType;
        }

        public bool Equals(SalesForceObjectType other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            return Equals(other.RealType, RealType);
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The exact type check means an instance of a subclass never equals an instance of
            // this class.
            if (obj.GetType() != typeof(SalesForceObjectType)) return false;
            return Equals((SalesForceObjectType)obj);
        }

        public override int GetHashCode()
        {
            return RealType == null ? 0 : RealType.GetHashCode();
        }

        public static bool operator ==(SalesForceObjectType left, SalesForceObjectType right)
        {
            // The static object.Equals returns true when both sides are the same reference or both
            // null, and false when only one is null. Only then does it call the Equals(object)
            // override, so "other == null" inside Equals never recurses.
            return Equals(left, right);
        }

        public static bool operator !=(SalesForceObjectType left, SalesForceObjectType right)
        {
            return !Equals(left, right);
        }
    }
}
