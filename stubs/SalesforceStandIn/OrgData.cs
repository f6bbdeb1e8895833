// Stand-in for the Salesforce org's data: users, schema, records and the template-parts zip, read
// from data/*.json because this machine has no Salesforce org to reach.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Ionic.Zip;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SalesforceStandIn
{
    public class OrgUser
    {
        public string userName, password, token, orgId, userId;
    }

    public class SchemaField
    {
        public string name, label, type;
        public int? scale;
        public bool htmlFormatted;
        public string[] referenceTo;

        public bool Custom { get { return name.EndsWith("__c"); } }
        public string Type { get { return type ?? (referenceTo != null ? "reference" : "string"); } }

        /// <summary>ns__Booking__c gives ns__Booking__r, AccountId gives Account.</summary>
        public string RelationshipName
        {
            get
            {
                if (referenceTo == null) return null;
                if (Custom) return name.Substring(0, name.Length - 3) + "__r";
                return name.EndsWith("Id") ? name.Substring(0, name.Length - 2) : null;
            }
        }
    }

    public class SchemaObject
    {
        public string name, label;
        public List<SchemaField> fields;

        public bool Custom { get { return name.EndsWith("__c"); } }

        public SchemaField Field(string fieldName)
        {
            return fields.FirstOrDefault(f => string.Equals(f.name, fieldName, StringComparison.OrdinalIgnoreCase))
                ?? (string.Equals(fieldName, "Id", StringComparison.OrdinalIgnoreCase) ? new SchemaField { name = "Id", label = "Record ID", type = "id" } : null);
        }
    }

    public class ChildRelation
    {
        public string childSObject, field, relationshipName;
    }

    public class OrgData
    {
        private static readonly Encoding NoBom = new UTF8Encoding(false);
        public List<OrgUser> Users;
        public JObject Federation, Ahws;
        public Dictionary<string, string> Images;
        public List<SchemaObject> Schema;
        public Dictionary<string, List<Dictionary<string, string>>> Records;

        public OrgData(string dataDir)
        {
            var org = JObject.Parse(File.ReadAllText(Path.Combine(dataDir, "org.json")));
            Users = org["users"].ToObject<List<OrgUser>>();
            Federation = (JObject)org["federation"];
            Ahws = (JObject)org["ahws"];
            Images = org["images"].ToObject<Dictionary<string, string>>();
            Schema = JsonConvert.DeserializeObject<List<SchemaObject>>(File.ReadAllText(Path.Combine(dataDir, "schema.json")));
            Records = new Dictionary<string, List<Dictionary<string, string>>>(
                JsonConvert.DeserializeObject<Dictionary<string, List<Dictionary<string, string>>>>(File.ReadAllText(Path.Combine(dataDir, "records.json"))),
                StringComparer.OrdinalIgnoreCase);
            string zip = Convert.ToBase64String(BuildTemplatePartsZip(JArray.Parse(File.ReadAllText(Path.Combine(dataDir, "templateparts.json")))));
            foreach (var record in Records.Values.SelectMany(r => r))
                foreach (var key in record.Keys.Where(k => record[k] == "$templateparts").ToList())
                    record[key] = zip;
        }

        public SchemaObject Object(string name)
        {
            return Schema.FirstOrDefault(o => string.Equals(o.name, name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>The lookups that point at the object, named as the parent sees them.</summary>
        public List<ChildRelation> ChildRelationships(SchemaObject parent)
        {
            var result = new List<ChildRelation>();
            foreach (var child in Schema)
                foreach (var field in child.fields.Where(f => f.referenceTo != null && f.referenceTo.Contains(parent.name)))
                {
                    // Relationship names are built from the object and field names by this rule
                    // rather than read from data, so they can differ from the names an org's
                    // lookups actually carry.
                    string baseName = Regex.Replace(child.name, "^ns__|__c$", "") + "s";
                    if (result.Any(r => r.relationshipName.EndsWith(child.Custom ? baseName + "__r" : baseName)))
                        baseName = Regex.Replace(field.name, "^ns__|__c$|Id$", "") + baseName;
                    result.Add(new ChildRelation { childSObject = child.name, field = field.name, relationshipName = child.Custom ? "ns__" + baseName + "__r" : baseName });
                }
            return result;
        }

        /// <summary>
        /// The describe JSON of the package's MergeMetadataService: per object its own fields and
        /// those reached through its lookups, two levels deep.
        /// </summary>
        public string MetadataJson()
        {
            var root = new JArray();
            foreach (var obj in Schema)
            {
                var fields = new JArray();
                AddFields(fields, obj, "", "", 0);
                root.Add(new JObject
                {
                    ["objectDescribeResult"] = new JObject
                    {
                        ["name"] = obj.name,
                        ["label"] = obj.label,
                        ["childRelationships"] = JArray.FromObject(ChildRelationships(obj))
                    },
                    ["fields"] = fields
                });
            }
            return root.ToString(Formatting.None);
        }

        private void AddFields(JArray result, SchemaObject obj, string path, string label, int depth)
        {
            foreach (var f in obj.fields)
            {
                var describe = new JObject { ["type"] = f.Type, ["relationshipName"] = f.RelationshipName, ["htmlFormatted"] = f.htmlFormatted, ["referenceTo"] = new JArray(f.referenceTo ?? new string[0]) };
                if (f.scale.HasValue) describe["scale"] = f.scale.Value;
                result.Add(new JObject { ["fullFieldPath"] = path + f.name, ["fullFieldLabel"] = label + f.label, ["fieldDescribe"] = describe });
            }
            if (depth == 2) return;
            foreach (var f in obj.fields.Where(x => x.RelationshipName != null))
                AddFields(result, Object(f.referenceTo[0]), path + f.RelationshipName + ".", label + f.label + ": ", depth + 1);
        }

        /// <summary>
        /// The zip of template parts: Type.Instance.Version.Name.docx, and a .png preview beside
        /// those marked so.
        /// </summary>
        private static byte[] BuildTemplatePartsZip(JArray parts)
        {
            using (var zip = new ZipFile())
            using (var ms = new MemoryStream())
            {
                foreach (var part in parts)
                {
                    zip.AddEntry((string)part["part"] + ".docx", BuildDocx((string)part["text"], (string)part["field"]));
                    if ((bool?)part["preview"] == true)
                        zip.AddEntry((string)part["part"] + ".png", BuildPreview());
                }
                zip.Save(ms);
                return ms.ToArray();
            }
        }

        private static byte[] BuildDocx(string text, string field)
        {
            const string w = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";
            var document = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>" +
                "<w:document xmlns:w=\"" + w + "\"><w:body><w:p><w:r><w:t xml:space=\"preserve\">" + System.Security.SecurityElement.Escape(text) + " </w:t></w:r>" +
                "<w:fldSimple w:instr=\" MERGEFIELD " + field + " \"><w:r><w:t>\u00AB" + field + "\u00BB</w:t></w:r></w:fldSimple></w:p></w:body></w:document>";
            using (var zip = new ZipFile())
            using (var ms = new MemoryStream())
            {
                zip.AddEntry("[Content_Types].xml", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>" +
                    "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">" +
                    "<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/>" +
                    "<Default Extension=\"xml\" ContentType=\"application/xml\"/>" +
                    "<Override PartName=\"/word/document.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.wordprocessingml.document.main+xml\"/></Types>", NoBom);
                zip.AddEntry("_rels/.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>" +
                    "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">" +
                    "<Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"word/document.xml\"/></Relationships>", NoBom);
                zip.AddEntry("word/document.xml", document, NoBom);
                zip.Save(ms);
                return ms.ToArray();
            }
        }

        private static byte[] BuildPreview()
        {
            using (var bitmap = new Bitmap(120, 80))
            using (var g = Graphics.FromImage(bitmap))
            using (var ms = new MemoryStream())
            {
                g.Clear(Color.White);
                g.DrawRectangle(Pens.SteelBlue, 0, 0, 119, 79);
                for (int y = 15; y < 70; y += 12)
                    g.FillRectangle(Brushes.LightGray, 10, y, 100 - y / 2, 5);
                bitmap.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }
    }
}
