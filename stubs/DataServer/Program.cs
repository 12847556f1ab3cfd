// Stand-in for the data service GenericRequestWebService (a SOAP server). It answers the one
// operation the program calls, doRequest(arg0), over tables loaded from a seed JSON file and kept in
// memory. The request is {"FUNCID":..,"SERVICECODE":..,"PARAM":..}: code 2023 queries and replies a
// page (QueryData), 608 replies the same query's rows alone, 2024 saves (inserting each row whose OT
// is "New") and replies one entry per table with the rows as stored. Anything else is a SOAP fault.
// Usage: mono DataServer.exe seed.json [http://127.0.0.1:18088/]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DataServer
{
    /// <summary>
    /// Main loads the seed tables into the static tables object, then serves requests one at a time
    /// on its own thread. Serve pulls arg0 from the SOAP body, parses PARAM when it arrives as a
    /// JSON string, and wraps Answer's result as text in a doRequestResponse that uses the
    /// request's own namespace; any exception becomes a 500 fault carrying its message. Query
    /// filters rows with Matches and Test, sorts by each ORD field in turn, then pages and trims
    /// columns. Save appends to the same arrays, so later queries see the inserted rows until the
    /// process ends.
    /// </summary>
    static class Program
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static JObject tables;

        static void Main(string[] args)
        {
            tables = JObject.Parse(File.ReadAllText(args[0]));
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(args.Length > 1 ? args[1] : "http://127.0.0.1:18088/");
            listener.Start();
            Console.WriteLine("Data server stand-in listening on " + listener.Prefixes.First());
            while (true)
            {
                Serve(listener.GetContext());
            }
        }

        static void Serve(HttpListenerContext ctx)
        {
            XElement reply;
            try
            {
                XElement arg = XDocument.Load(ctx.Request.InputStream).Descendants("arg0").First();
                JObject request = JObject.Parse(arg.Value);
                JToken param = request["PARAM"];
                if (param.Type == JTokenType.String) param = JToken.Parse((string)param);
                XNamespace ns = arg.Parent.Name.Namespace;
                reply = new XElement(ns + "doRequestResponse", new XAttribute(XNamespace.Xmlns + "ns2", ns),
                    new XElement("return", Answer((string)request["SERVICECODE"], param).ToString(Formatting.None)));
            }
            catch (Exception ex)
            {
                ctx.Response.StatusCode = 500;
                reply = new XElement(Soap + "Fault", new XElement("faultcode", "S:Server"), new XElement("faultstring", ex.Message));
            }
            byte[] body = Encoding.UTF8.GetBytes(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "S", Soap),
                new XElement(Soap + "Body", reply)).ToString(SaveOptions.DisableFormatting));
            ctx.Response.ContentType = "text/xml; charset=utf-8";
            ctx.Response.OutputStream.Write(body, 0, body.Length);
            ctx.Response.Close();
        }

        static JToken Answer(string code, JToken param)
        {
            switch (code)
            {
                case "2023": return Query(param);
                case "608": return Query(param)["PAGE_CONTENT"];
                case "2024": return Save(param["content"]);
                default: throw new ArgumentException("Unknown service code " + code);
            }
        }

        static JArray Table(string name)
        {
            JArray rows = name == null ? null : tables[name] as JArray;
            if (rows == null) throw new ArgumentException("Unknown table " + name);
            return rows;
        }

        static JObject Query(JToken query)
        {
            List<JObject> rows = Table((string)query["RN"]).Children<JObject>()
                .Where(row => Matches(row, query["RC_CONDS"] as JObject)).ToList();
            JArray sorts = query["ORD"] as JArray;
            if (sorts != null && sorts.Count > 0)
            {
                rows = rows.OrderBy(row => row, Comparer<JObject>.Create((a, b) => sorts
                    .Select(s => Compare(a[(string)s["FN"]], b[(string)s["FN"]]) * ((string)s["DIR"] == "desc" ? -1 : 1))
                    .FirstOrDefault(c => c != 0))).ToList();
            }
            int size = (int?)query.SelectToken("PAGE.ROWCOUNT") ?? 0;
            int page = Math.Max((int?)query.SelectToken("PAGE.PAGENUM") ?? 1, 1);
            int pages = size > 0 ? Math.Max((rows.Count + size - 1) / size, 1) : 1;
            IEnumerable<JObject> content = size > 0 ? rows.Skip((page - 1) * size).Take(size) : rows;
            string col = (string)query["COL"];
            if (!string.IsNullOrEmpty(col))
            {
                string[] columns = col.Split(',').Select(c => c.Trim()).ToArray();
                content = content.Select(row => new JObject(row.Properties().Where(p => columns.Contains(p.Name))));
            }
            JArray pageContent = new JArray(content.Select(row => row.DeepClone()));
            return new JObject(
                new JProperty("FIRST_PAGE", page == 1), new JProperty("LAST_PAGE", page >= pages),
                new JProperty("NEXT_PAGE", page < pages), new JProperty("PREVIOUS_PAGE", page > 1),
                new JProperty("NUMBER", page), new JProperty("NUMBER_OF_ELEMENTS", pageContent.Count),
                new JProperty("SIZE", size), new JProperty("TOTAL_ELEMENTS", rows.Count),
                new JProperty("TOTAL_PAGES", pages), new JProperty("PAGE_CONTENT", pageContent),
                new JProperty("sort", query["ORD"]));
        }

        /// <summary>A group of conditions and nested groups, joined by its RC_OPT (and/or).</summary>
        static bool Matches(JObject row, JObject group)
        {
            JArray conds = group == null ? null : group["RC_CONDS"] as JArray;
            if (conds == null || conds.Count == 0) return true;
            IEnumerable<bool> results = conds.Children<JObject>().Select(c => c["RC_CONDS"] != null
                ? Matches(row, c)
                : Test(row[(string)c["FN"]], (string)c["LC_OPT"] ?? "=", c["VAL"]));
            return string.Equals((string)group["RC_OPT"], "or", StringComparison.OrdinalIgnoreCase) ? results.Any(r => r) : results.All(r => r);
        }

        static bool Test(JToken field, string op, JToken value)
        {
            switch (op.ToLowerInvariant())
            {
                case "=": return Compare(field, value) == 0;
                case "<>": return Compare(field, value) != 0;
                case ">": return Compare(field, value) > 0;
                case ">=": return Compare(field, value) >= 0;
                case "<": return Compare(field, value) < 0;
                case "<=": return Compare(field, value) <= 0;
                case "like":
                    string pattern = "^" + Regex.Escape(Text(value)).Replace("%", ".*").Replace("_", ".") + "$";
                    return Regex.IsMatch(Text(field), pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                default: throw new ArgumentException("Unknown operator " + op);
            }
        }

        /// <summary>Numbers compare as numbers, even when one side is written as text; all else as text.</summary>
        static int Compare(JToken a, JToken b)
        {
            double x, y;
            if (double.TryParse(Text(a), NumberStyles.Float, CultureInfo.InvariantCulture, out x)
                && double.TryParse(Text(b), NumberStyles.Float, CultureInfo.InvariantCulture, out y)) return x.CompareTo(y);
            return string.CompareOrdinal(Text(a), Text(b));
        }

        static string Text(JToken token)
        {
            return token == null || token.Type == JTokenType.Null ? "" : Convert.ToString(((JValue)token).Value, CultureInfo.InvariantCulture);
        }

        static JArray Save(JToken content)
        {
            JArray reply = new JArray();
            foreach (JToken table in content)
            {
                JArray rows = Table((string)table["RN"]);
                JArray stored = new JArray();
                foreach (JToken row in table["RDS"].Where(r => (string)r["OT"] == "New"))
                {
                    rows.Add(row["RD"].DeepClone());
                    stored.Add(row["RD"].DeepClone());
                }
                reply.Add(new JObject(new JProperty("RN", table["RN"]), new JProperty("RDS", stored)));
            }
            return reply;
        }
    }
}
