/*
 * Holds a relationship name and the objects that a reference field can point to.
 */
using System;

namespace MailMergePlugin
{
    [Serializable]
    public class SalesForceFieldRelation
    {
        public SalesForceObject[] Types;
        public string Name;
    }
}
