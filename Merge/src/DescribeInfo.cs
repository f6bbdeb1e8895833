using System;
using System.Collections.Generic;
using System.Linq;
using MergeUtilities;
using System.Text;

namespace Merge
{
    /*
     * This class takes the root.json containing the entire describe information and deserializes it into 
     * a C# object structure that can be queried.    
     */
    public class DescribeInfo
    {
        public DescribeObjectList DescribeObjects;

        // deserialize the root.json from the client into a hierarchial C# object
        public void DeserializeJson(string describeInJson)
        {
            // get rid of a small 'bug' with the way NewtonSoft handles characters with $
            var nodes = Newtonsoft.Json.Linq.JObject.Parse(PendingAssigmentUtilities.JsonDotNetFixedJson(describeInJson));

            // get list of Salesforce objects
            DescribeObjects = new DescribeObjectList();

            // iterate over the objects in the describe and place into DescribeObject instances
            // look into root.json to see a view of this hierarchy
            foreach (var node in nodes["root"])
            {
                // create new SF object.
                // This SF object represents a top level hit of the salesforce object.
                // It's of the form "Name": { objectDescribeResult: { recordTypeInfos, fields: [{}, ...]}}
                DescribeObject describeObject = new DescribeObject();

                // initialize it's lists. Since not all will have any children or fields it's best to always 
                // initialize them so you don't have errors later and have to do checks for null constantly
                describeObject.ChildRelationships = new List<ChildRelationship>();
                // DeserializeJson never adds to this list, but keeping it non-null lets the
                // lookups and the report use it without null checks.
                describeObject.SecondaryFields = new List<SecondaryField>();
                
                // get the objectDescribeResult. This contains a single objects name, label, and childrelationships.
                // All individual objectDescribes contains an objectDescribeResult and various fields
                var objectDescribe = node["objectDescribeResult"];
                
                // get the top level name and label
                describeObject.Name = (string)objectDescribe["name"];
                describeObject.Label = (string)objectDescribe["label"];
                
                // get all the child relationships
                foreach (var item in objectDescribe["childRelationships"])
                {
                    // for now we only care about three things
                    ChildRelationship childRelationship = new ChildRelationship();
                    // A missing key casts to null here rather than throwing.
                    childRelationship.Field = (string)item["field"];
                    childRelationship.RelationshipName = (string)item["relationshipName"];
                    childRelationship.ChildSObject = (string)item["childSObject"];
                    describeObject.ChildRelationships.Add(childRelationship);
                }
                // get all the SF fields
                var fields = GetFieldsFromDescribe(node);
                // PrimaryFields stays null when an object has no fields, so readers must check it
                // for null before use.
                if (fields.Count > 0)
                {
                    describeObject.PrimaryFields = new List<SecondaryField>();
                    describeObject.PrimaryFields.AddRange(fields);
                }
                // Objects are appended in the order of the "root" array, and duplicate names are
                // kept.
                this.DescribeObjects.Add(describeObject);
            }

        }

        // get the fields from the describe document.
        // this occurs at both the root object level and at the fields level.
        // so we've pulled it out into a static method that we can call at both those levels
        private static List<SecondaryField> GetFieldsFromDescribe(Newtonsoft.Json.Linq.JToken salesforceObjectDescribe)
        {
            var fieldsAllFields = new List<SecondaryField>();

            // go through the fields
            foreach (var item in salesforceObjectDescribe["fields"])
            {
                // create an new field for the list
                SecondaryField field = new SecondaryField();
                // get the name
                // the name or fullFieldPath will have both the field and relationship names, so that we can 
                // uniquely identity the field.
                field.Name = (string)item["fullFieldPath"];
                
                // get the label. Labels may also have both the field and relationship names
                field.Label = (string)item["fullFieldLabel"];
                // This default empty list stays in place when the describe has no referenceTo key.
                field.ReferenceTo = new List<string>();
                // parse the details of the describe
                foreach (var i in item["fieldDescribe"].Children())
                {
                    // i is a property (ie. really an attribute key-value pair)
                    var property = (Newtonsoft.Json.Linq.JProperty)i;
                    var property_name = property.Name.ToString();
                    switch (property_name)
                    {
                        case "type":
                            // A type, scale, relationshipName or htmlFormatted key that is absent
                            // leaves its member null. Keys not listed here are ignored.
                            field.Type = (string)i.First();
                            break;
                        case "scale":
                            // The scale is kept as text, so a numeric 2 in the JSON becomes "2".
                            field.Scale = (string)i.First();
                            break;
                        case "relationshipName":
                            field.RelationshipName = (string)i.First();
                            break;
                        case "htmlFormatted":
                            field.HtmlFormatted = (string)i.First();
                            break;
                        case "referenceTo":
                            field.ReferenceTo = new List<string>();
                            // handle potential multiple count of referenced objects.
                            if(i.First().Count() != 0)
                            {
                                foreach (var s in i.First())
                                {
                                    string result = (string)s;
                                    field.ReferenceTo.Add(result);
                                }
                            }
                            else
                            {
                                // An empty referenceTo array is stored as null, not as an empty
                                // list. fieldIsChildParent treats that null as false.
                                field.ReferenceTo = null;
                            }
                            break;
                    }
                }
                fieldsAllFields.Add(field);
            }
            return fieldsAllFields;
        }
    }

    // entire describe structure 
    public class DescribeObjectList : List<DescribeObject>, PrettyPrint<DescribeObjectList>
    {
        // get the type of a field

        public string GetFieldType(string objectType, string fieldName)
        {
            // The loop does not stop at the first object with a matching name, so if several
            // objects share a name, the result comes from the last one. SingleOrDefault throws
            // InvalidOperationException when two fields in one list share the same Name.
            SecondaryField s = null;
            for (int i = 0; i < this.Count; i++)
            {
                var v = this[i];
                if (v.Name == objectType)
                {
                    if (v.PrimaryFields != null)
                    {
                        s = v.PrimaryFields.SingleOrDefault(p => p.Name == fieldName);
                        if (s == null) 
                        {
                            s = v.SecondaryFields.SingleOrDefault(p => p.Name == fieldName);
                        }
                    }
                    else
                    {
                        s = v.SecondaryFields.SingleOrDefault(p => p.Name == fieldName);
                    }
                }
            }
            // if s (SecondaryField) is null then we returned an empty structure
            // we pass it in so we can handle down below
            if(s == null)
            {
                // An unknown object or field is reported as "STR" rather than null, so callers
                // always get a type string back.
                return "STR";
            }
            else
            {
                return s.Type;
            }
        }

        // used to get the scale of a currency in the describe
        public string GetScale(string objectType, string fieldName)
        {
            // This search follows the same rules as GetFieldType: the last matching object wins,
            // primary fields are checked before secondary ones, and duplicate field names throw.
            SecondaryField s = null;
            for (int i = 0; i < this.Count; i++)
            {
                var v = this[i];
                if (v.Name == objectType)
                {
                    if (v.PrimaryFields != null)
                    {
                        s = v.PrimaryFields.SingleOrDefault(p => p.Name == fieldName);
                        if (s == null)
                        {
                            s = v.SecondaryFields.SingleOrDefault(p => p.Name == fieldName);
                        }
                    }
                    else
                    {
                        s = v.SecondaryFields.SingleOrDefault(p => p.Name == fieldName);
                    }
                }
            }
            // if s (SecondaryField) is null then we returned an empty structure
            // we pass it in so we can handle down below
            if (s == null)
            {
                // An unknown object or field gives "0". A field that is found but had no "scale"
                // property returns null instead.
                return "0";
            }
            else
            {
                return s.Scale;
            }
        }

        //Implement PrettyPrint<DescribeObjectList>
        public static int IndentValue { get; set; }

        /// <summary>
        /// Each step is 4 spaces; for example, two Indent calls make spaces eight blanks wide.
        /// </summary>
        public static void Indent() { IndentValue = IndentValue + 4; }
        public static void Outdent() { IndentValue = IndentValue - 4; }

        /// <summary>
        /// A new string is built on every read, sized to the current IndentValue. The setter
        /// discards anything assigned to it.
        /// </summary>
        public static string spaces
        {
            get { return new string(' ', IndentValue); }
            private set { }
        }

        // overall pretty print entry point.
        public StringBuilder PrettyPrintToDisk(StringBuilder builder)
        {
            // The indent is reset so that an earlier report stopped partway cannot shift this one.
            IndentValue = 0;
            builder = builder.AppendLine("DescribeInfo...");
            builder = PrettyPrintToDiskGuts(this, builder);
            // The whole builder is written to disk, including any text the caller had already put
            // in it before this call.
            PendingAssigmentUtilities.WriteContentToFile(builder.ToString(), ".describe.txt");
            return builder;
        }

        public StringBuilder PrettyPrintToDiskGuts(DescribeObjectList describeObjectList, StringBuilder builder)
        {
            foreach (DescribeObject sfObject in describeObjectList)
            {
                // Each object starts on a new line, so the report has a blank line between
                // objects.
                builder = builder.AppendFormat("\n{0}Name: {1} Label: {2}\n", spaces, sfObject.Name, sfObject.Label);
                builder = builder.AppendFormat("{0}Childrelationships\n", spaces);
                Indent();
                foreach (ChildRelationship r in sfObject.ChildRelationships)
                {
                    builder = builder.AppendFormat("{0}Field: {1} Relationship: {2} ChildSObject: {3}\n", spaces, r.Field, r.RelationshipName, r.ChildSObject);
                }
                // Every Indent must be matched by an Outdent here, or later objects print shifted
                // right.
                Outdent();
                // The leading space before the heading is literal and sits on top of the current
                // indent.
                builder = builder.AppendFormat("{0} PrimaryFields: {1}\n", spaces, sfObject.PrimaryFields != null ? "Yes" : "No");
                if (sfObject.PrimaryFields != null)
                {
                    Indent();
                    foreach (SecondaryField field in sfObject.PrimaryFields)
                    {
                        // The values are joined with no separator, so a name runs straight into
                        // "Label:".
                        builder = builder.AppendFormat("{0}Name: {1}Label: {2}Type: {3}\n", spaces, field.Name, field.Label, field.Type);
                    }
                    Outdent();
                }
                builder = builder.AppendFormat("{0} SecondaryFields: {1}\n", spaces, sfObject.SecondaryFields != null ? "Yes" : "No");
                if (sfObject.SecondaryFields != null)
                {
                    Indent();
                    foreach (SecondaryField field in sfObject.SecondaryFields)
                    {
                        builder = builder.AppendFormat("{0}Name: {1}Label: {2}Type: {3}\n", spaces, field.Name, field.Label, field.Type);
                    }
                    Outdent();
                }
            }
            return builder;
        }
    }

    /*
  * This describe is a hiearachial structure of Objects, lists, and values which we will manifest
  * as a hierarchial tree of C# objects.
  */
    // Individual SF objecte - a single table.
    public class DescribeObject
    {

        // store the individual fields of this object
        public string Name { get; set; }
        public string Label { get; set; }

        // store references to child tables
        public List<ChildRelationship> ChildRelationships { get; set; }

        // store "primary fields" - ie. first known things like name, owner, record type
        // caller should check for null in the case where there aren't any primary fields
        // we use fullFieldPath because with it we can tell the difference between 
        // fields and child relationships that go by the same name.
        public List<SecondaryField> PrimaryFields { get; set; }

        // store all the other fields
        public List<SecondaryField> SecondaryFields { get; set; }
    }

    // child relationships of an object
    public class ChildRelationship
    {
        public string Field { get; set; }
        public string RelationshipName { get; set; }
        public string ChildSObject { get; set; }
    }

    // primary and secondary fields
    public class SecondaryField
    {
        // the field name - all fields have this
        public string Name { get; set; }

        // the field type - all fields have this
        public string Type { get; set; }

        public string Label { get; set; } // label is not nillable

        // all reference fields have this attribute, that just tell you what it refers to.
        public List<string> ReferenceTo { get; set; } // {referenceTo}

        // childRelationshipName  - unique per child, per relationship.  The lookup requirements in a Parent (ie. LeadSource) indicate
        // which tables can use this same name.
        public string RelationshipName { get; set; } // {relationshipName}

        // used to specify percision for currency - otherwise often null
        public string Scale { get; set; }

        // string/picklist forms often come with valid values in a select, but need not.  We can't use this
        // as a proxy for determining if a field is a picklist. We just get his the hard way with mappings.
        public string HtmlFormatted { get; set; } // htmlFormatted 

        public Boolean fieldIsChildParent ()
        {
            // A null ReferenceTo gives false. A non-null list gives true only when it has at least
            // one entry.
            if (ReferenceTo == null)
            {
                return false;
            }
            return ReferenceTo.Any();
        }
    }
}
