// Stand-in for the Salesforce org's SOQL engine: runs a small subset of SOQL over the records in
// data/records.json because this machine has no Salesforce org to reach.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace SalesforceStandIn
{
    public class ApiFault : Exception
    {
        public readonly string Code;

        public ApiFault(string code, string message) : base(message) { Code = code; }
    }

    /// <summary>
    /// SELECT f1, f2 FROM object [alias] [WHERE field = 'value'] [ORDER BY field [ASC|DESC]] [LIMIT n]
    /// </summary>
    public static class Soql
    {
        /// <summary>
        /// Only one equality condition, one sort field and LIMIT are understood. AND, OR, other
        /// operators and OFFSET fail here as malformed, though SOQL accepts them.
        /// </summary>
        private static readonly Regex Grammar = new Regex(
            @"^\s*select\s+(?<fields>.+?)\s+from\s+(?<object>\w+)(\s+(?!where\b|order\b|limit\b)(?<alias>\w+))?" +
            @"(\s+where\s+(?<wfield>[\w.]+)\s*=\s*'(?<wvalue>(\\.|[^'\\])*)')?" +
            @"(\s+order\s+by\s+(?<ofield>[\w.]+)(\s+(?<dir>asc|desc))?)?(\s+limit\s+(?<limit>\d+))?\s*$",
            RegexOptions.IgnoreCase | RegexOptions.Singleline);

        /// <summary>The object and, per matching record, the asked fields in the order asked.</summary>
        public static List<KeyValuePair<string, string>[]> Run(OrgData org, string query, out SchemaObject obj)
        {
            var m = Grammar.Match(query);
            if (!m.Success)
                throw new ApiFault("MALFORMED_QUERY", "unexpected token in: " + query);
            obj = org.Object(m.Groups["object"].Value);
            if (obj == null)
                throw new ApiFault("INVALID_TYPE", "sObject type '" + m.Groups["object"].Value + "' is not supported.");
            var o = obj;
            string alias = m.Groups["alias"].Value;
            Func<string, SchemaField> field = name =>
            {
                if (alias.Length > 0 && name.StartsWith(alias + ".", StringComparison.OrdinalIgnoreCase))
                    name = name.Substring(alias.Length + 1);
                return o.Field(name) ?? throw new ApiFault("INVALID_FIELD", "No such column '" + name + "' on entity '" + o.name + "'.");
            };
            var fields = m.Groups["fields"].Value.Split(',').Select(f => field(f.Trim())).ToArray();

            List<Dictionary<string, string>> all;
            IEnumerable<Dictionary<string, string>> records = org.Records.TryGetValue(obj.name, out all) ? all : new List<Dictionary<string, string>>();
            if (m.Groups["wfield"].Success)
            {
                string name = field(m.Groups["wfield"].Value).name;
                string value = Regex.Replace(m.Groups["wvalue"].Value, @"\\(.)", "$1");
                records = records.Where(r => string.Equals(Value(r, name), value, StringComparison.OrdinalIgnoreCase));
            }
            if (m.Groups["ofield"].Success)
            {
                string name = field(m.Groups["ofield"].Value).name;
                // Values sort as ordinal text, so "10" comes before "9", whereas SOQL sorts
                // numbers and dates by value.
                records = string.Equals(m.Groups["dir"].Value, "desc", StringComparison.OrdinalIgnoreCase)
                    ? records.OrderByDescending(r => Value(r, name), StringComparer.Ordinal)
                    : records.OrderBy(r => Value(r, name), StringComparer.Ordinal);
            }
            if (m.Groups["limit"].Success)
                records = records.Take(int.Parse(m.Groups["limit"].Value));
            return records.Select(r => new[] { new KeyValuePair<string, string>("Id", Value(r, "Id")) }
                .Concat(fields.Where(f => f.name != "Id").Select(f => new KeyValuePair<string, string>(f.name, Value(r, f.name)))).ToArray()).ToList();
        }

        private static string Value(Dictionary<string, string> record, string name)
        {
            return record.FirstOrDefault(kv => string.Equals(kv.Key, name, StringComparison.OrdinalIgnoreCase)).Value;
        }
    }
}
