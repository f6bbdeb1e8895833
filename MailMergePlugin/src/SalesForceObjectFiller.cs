/*
 * Builds the plugin's object model from Salesforce describe calls. It fetches every object name
 * and describes them in batches of 100. Three passes follow: the first creates all objects, the
 * second fills fields and relations, and the third fills child tables. The passes are separate
 * because later passes look objects up by name, so each one must already exist. The result is
 * sorted by display name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MailMergePlugin.SalesForce;

namespace MailMergePlugin
{
    public static class SalesForceObjectFiller
    {
        public static SalesForceObject[] Fill(SforceService sfService)
        {
            var objects = new Dictionary<string, SalesForceObject>();
            var apiNames = sfService.describeGlobal().sobjects.Select(sog => sog.name).ToArray();
            var sfObjects = new List<DescribeSObjectResult>(apiNames.Length);
            // The batch count is rounded up, for example 250 names give 3 calls of 100, 100 and
            // 50.
            for (int i = 0; i < Math.Ceiling(apiNames.Length / 100d); i ++)
                sfObjects.AddRange(sfService.describeSObjects(apiNames.Skip(i * 100).Take(100).ToArray()));
            foreach (var sfObject in sfObjects)
                objects.Add(sfObject.name, new SalesForceObject { ApiName = sfObject.name, DisplayName = sfObject.label, IsCustom = sfObject.custom && sfObject.name.IndexOf("__") == sfObject.name.Length - 3 });
            foreach (var sfObject in sfObjects)
            {
                var currObj = objects[sfObject.name];
                // Reference fields whose first target is the object itself are left out. Every
                // target named by a kept field must be among the described objects, or the
                // dictionary lookup throws.
                currObj.Fields = sfObject.fields.Where(fld => fld.referenceTo == null || fld.referenceTo.Length == 0 || !ReferenceEquals(objects[fld.referenceTo[0]], currObj)).Select(sfFld =>
                    {
                        var field = new SalesForceField
                        {
                            Type = (sfFld.referenceTo != null) && (sfFld.referenceTo.Length != 0) ? objects[sfFld.referenceTo[0]] : null,
                            Parent = currObj,
                            ApiName = sfFld.name,
                            DisplayName = sfFld.label,
                            IsCustom = sfFld.custom && sfFld.name.IndexOf("__") == sfFld.name.Length - 3
                        };
                        // Type is always the first target, but Relation is set only when the field
                        // has a relationship name, and it lists every target.
                        if ((sfFld.referenceTo != null) && (sfFld.referenceTo.Length >= 1) && (sfFld.relationshipName != null))
                            field.Relation = new SalesForceFieldRelation { Types = sfFld.referenceTo.Select(rf => objects[rf]).ToArray(), Name = sfFld.relationshipName };
                        return field;
                    }).ToArray();
            }
            foreach (var sfObject in sfObjects)
            {
                objects[sfObject.name].Tables = sfObject.childRelationships == null
                    ? new SalesForceObject[0]
                    : sfObject.childRelationships.Select(cr => objects[cr.childSObject].CloneChild()).Distinct().ToArray();
            }
            return objects.Values.OrderBy(obj => obj.DisplayName).ToArray();
        }
    }
}
